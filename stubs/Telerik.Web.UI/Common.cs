// Stand-in for Telerik.Web.UI written for this project (the library is not served by NuGet here):
// shared pieces - ControlItem (base of tree nodes, combo box and menu items), string/type helpers.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Web;

namespace Telerik.Web.UI
{
    /// <summary>Base of the items of the item controls: a text and a value.</summary>
    public class ControlItem
    {
        public virtual string Text { get; set; } = "";
        public virtual string Value { get; set; } = "";
        public virtual bool Selected { get; set; }
        public virtual bool Enabled { get; set; } = true;
        public virtual bool Visible { get; set; } = true;
    }

    internal static class H
    {
        public static string E(string s) => HttpUtility.HtmlEncode(s ?? "");
        public static string A(string s) => HttpUtility.HtmlAttributeEncode(s ?? "");
        public static string Js(string s) => HttpUtility.JavaScriptStringEncode(s ?? "");
    }

    /// <summary>Lets markup write a type name ("System.DateTime") where a property takes a Type.</summary>
    public class TypeNameConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext c, Type t) => t == typeof(string) || base.CanConvertFrom(c, t);
        public override object ConvertFrom(ITypeDescriptorContext c, CultureInfo ci, object v) =>
            v is string s ? (string.IsNullOrEmpty(s) ? typeof(string) : Type.GetType(s, true, true)) : base.ConvertFrom(c, ci, v);
    }
}

namespace Telerik.Charting
{
    /// <summary>Named by a using directive only.</summary>
    internal class ChartingNamespace { }
}

namespace Telerik.Web.UI.GridExcelBuilder
{
    /// <summary>Named by a using directive only.</summary>
    internal class GridExcelBuilderNamespace { }
}
