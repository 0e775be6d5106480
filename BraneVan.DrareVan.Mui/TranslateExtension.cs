/*
 * XAML markup extension that turns a Key into a translated string when the markup is evaluated. It
 * falls back to DefaultValue when that is set, then appends Postfix and can upper-case the result.
 */
using Ac.Mui;
using System;
using System.Resources;
using System.Text;
using System.Windows.Markup;

namespace BraneVan.DrareVan.Mui;

public class TranslateExtension : MarkupExtension
{
	private string _key;
	private string _defaultValue;

    public TranslateExtension()
    {
    }

	public TranslateExtension(string key, string defaultValue) 
    {
		_key = key;
        _defaultValue = defaultValue;
	}
		
	[ConstructorArgument("key")]
	public string Key
    {
		get { return _key; }
		set { _key = value; }
	}

    [ConstructorArgument("defaultValue")]
    public string DefaultValue
    {
        get { return _defaultValue; }
        set { _defaultValue = value; }
    }

    [ConstructorArgument("postfix")]
    public string Postfix
    {
        get { return _postfix; }
        set { _postfix = value; }
    }
    private string _postfix = "";

      public bool ToUpper { get; set; }

    public override object ProvideValue(IServiceProvider serviceProvider)
	{
		// When DefaultValue is null, the key-only lookup is used. Postfix starts as an empty
		// string, so appending it changes nothing unless it was set.
		string res = _defaultValue != null ? Localization.GetString(_key, _defaultValue) + _postfix : Localization.GetString(_key) + _postfix;
		if (ToUpper)
		{
			// Parameterless ToUpper follows the current culture's casing rules.
			res = res.ToUpper();
		}
		return res;
	}
}
