/*
 * Round-trips a menu item through BinaryFormatter and checks that its strings, image and defaults
 * survive the copy.
 */
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BraneVan.AppApi.Models.Menu;
using Xunit;

namespace Security.Tests;

public class DockableMenuItemTests
{
    [Fact]
    public void ItemWithLargeImageSurvivesSerialization()
    {
        // A 32 by 16 bitmap is not square, so a copy with width and height swapped would fail the
        // size check.
        var item = new DockableMenuItem("activation", "Activation", "Activation.dll", "Activation.Control", new Bitmap(32, 16));
        var formatter = new BinaryFormatter();
        var stream = new MemoryStream();

        formatter.Serialize(stream, item);
        // The stream has to be rewound, because after writing its position is at the end and
        // reading would find nothing.
        stream.Position = 0;
        var copy = (DockableMenuItem)formatter.Deserialize(stream);

        Assert.Equal("activation", copy.Name);
        Assert.Equal("Activation", copy.Text);
        Assert.Equal("Activation.dll", copy.AssemblyPath);
        Assert.Equal("Activation.Control", copy.ClassName);
        Assert.Equal(new Size(32, 16), copy.LargeImage.Size);
        // The five-argument constructor sets only the large image, so the small one stays null
        // after the copy.
        Assert.Null(copy.SmallImage);
        Assert.True(copy.Enabled);
    }
}
