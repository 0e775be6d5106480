/*
 * Declares an empty public class with no members or behavior.
 */
namespace BraneVan.DrareVan.Mui;

public class MuiPreload
{

}
