// Stand-in for Telerik.Web.UI written for this project (the library is not served by NuGet here):
// RadFilter, its expressions and RadFilterSqlQueryProvider (builds the SQL WHERE text from the expressions).
// The filter renders one row per expression (field, function, value, remove) with "Add expression" and
// "Apply" buttons; Apply raises ApplyExpressions and Apply.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public enum RadFilterFunction
    {
        EqualTo, NotEqualTo, GreaterThan, LessThan, GreaterThanOrEqualTo, LessThanOrEqualTo,
        Between, NotBetween, Contains, DoesNotContain, StartsWith, EndsWith, IsEmpty, NotIsEmpty, IsNull, NotIsNull
    }
    public enum RadFilterGroupOperation { And, Or, NotAnd, NotOr }

    public abstract class RadFilterExpression
    {
        public RadFilterFunction FilterFunction { get; protected set; }
        public RadFilterGroupExpression Parent { get; internal set; }
    }

    public class RadFilterExpressionCollection : Collection<RadFilterExpression>
    {
        private readonly RadFilterGroupExpression owner;
        internal RadFilterExpressionCollection(RadFilterGroupExpression o) { owner = o; }
        protected override void InsertItem(int index, RadFilterExpression item) { item.Parent = owner; base.InsertItem(index, item); }
    }

    public class RadFilterGroupExpression : RadFilterExpression, IStateManager
    {
        public RadFilterGroupExpression() { Expressions = new RadFilterExpressionCollection(this); }
        public RadFilterGroupOperation GroupOperation { get; set; }
        public RadFilterExpressionCollection Expressions { get; }

        public object SaveViewState() => new object[] { (int)GroupOperation, Expressions.Select(Save).ToArray<object>() };
        public void LoadViewState(object state)
        {
            Expressions.Clear();
            if (!(state is object[] s)) return;
            GroupOperation = (RadFilterGroupOperation)(int)s[0];
            foreach (object e in (object[])s[1]) Expressions.Add(Load(e));
        }
        private static object Save(RadFilterExpression e) => e is RadFilterGroupExpression g ? g.SaveViewState()
            : new object[] { ((RadFilterNonGroupExpression)e).FieldName, (int)e.FilterFunction, ((RadFilterNonGroupExpression)e).ValueType.AssemblyQualifiedName,
                             ((RadFilterNonGroupExpression)e).Values.Select(v => v == null ? null : Convert.ToString(v, CultureInfo.InvariantCulture)).ToArray() };
        private static RadFilterExpression Load(object o)
        {
            var s = (object[])o;
            if (s.Length == 2) { var g = new RadFilterGroupExpression(); g.LoadViewState(s); return g; }
            var e = RadFilterNonGroupExpression.Create((string)s[0], (RadFilterFunction)(int)s[1], Type.GetType((string)s[2]) ?? typeof(string));
            var vals = (string[])s[3];
            for (int i = 0; i < vals.Length && i < e.Values.Length; i++) e.SetText(i, vals[i]);
            return e;
        }
        bool IStateManager.IsTrackingViewState => true;
        void IStateManager.TrackViewState() { }
    }

    public abstract class RadFilterNonGroupExpression : RadFilterExpression
    {
        public string FieldName { get; set; } = "";
        internal abstract Type ValueType { get; }
        internal abstract object[] Values { get; }
        internal abstract void SetText(int i, string text);

        private static readonly Dictionary<RadFilterFunction, Type> Kinds = new Dictionary<RadFilterFunction, Type>
        {
            { RadFilterFunction.EqualTo, typeof(RadFilterEqualToFilterExpression<>) },
            { RadFilterFunction.NotEqualTo, typeof(RadFilterNotEqualToFilterExpression<>) },
            { RadFilterFunction.GreaterThan, typeof(RadFilterGreaterThanFilterExpression<>) },
            { RadFilterFunction.LessThan, typeof(RadFilterLessThanFilterExpression<>) },
            { RadFilterFunction.GreaterThanOrEqualTo, typeof(RadFilterGreaterThanOrEqualToFilterExpression<>) },
            { RadFilterFunction.LessThanOrEqualTo, typeof(RadFilterLessThanOrEqualToFilterExpression<>) },
            { RadFilterFunction.Between, typeof(RadFilterBetweenFilterExpression<>) },
            { RadFilterFunction.NotBetween, typeof(RadFilterNotBetweenFilterExpression<>) },
            { RadFilterFunction.IsNull, typeof(RadFilterIsNullFilterExpression<>) },
            { RadFilterFunction.NotIsNull, typeof(RadFilterNotIsNullFilterExpression<>) },
        };

        /// <summary>The expression class for a function and field type (text functions always take strings).</summary>
        internal static RadFilterNonGroupExpression Create(string field, RadFilterFunction f, Type type)
        {
            RadFilterNonGroupExpression e;
            switch (f)
            {
                case RadFilterFunction.Contains: e = new RadFilterContainsFilterExpression(); break;
                case RadFilterFunction.DoesNotContain: e = new RadFilterDoesNotContainFilterExpression(); break;
                case RadFilterFunction.StartsWith: e = new RadFilterStartsWithFilterExpression(); break;
                case RadFilterFunction.EndsWith: e = new RadFilterEndsWithFilterExpression(); break;
                case RadFilterFunction.IsEmpty: e = new RadFilterIsEmptyFilterExpression(); break;
                case RadFilterFunction.NotIsEmpty: e = new RadFilterNotIsEmptyFilterExpression(); break;
                default: e = (RadFilterNonGroupExpression)Activator.CreateInstance(Kinds[f].MakeGenericType(type ?? typeof(string))); break;
            }
            e.FieldName = field;
            return e;
        }
    }

    public abstract class RadFilterSingleValueExpression<T> : RadFilterNonGroupExpression
    {
        public T Value { get; set; }
        internal override Type ValueType => typeof(T);
        internal override object[] Values => new object[] { Value };
        internal override void SetText(int i, string text) { if (i == 0) Value = RadFilter.Convert<T>(text); }
    }
    public abstract class RadFilterMultipleValuesExpression<T> : RadFilterNonGroupExpression
    {
        public T LeftValue { get; set; }
        public T RightValue { get; set; }
        internal override Type ValueType => typeof(T);
        internal override object[] Values => new object[] { LeftValue, RightValue };
        internal override void SetText(int i, string text) { if (i == 0) LeftValue = RadFilter.Convert<T>(text); else RightValue = RadFilter.Convert<T>(text); }
    }
    public abstract class RadFilterNoValueExpression<T> : RadFilterNonGroupExpression
    {
        internal override Type ValueType => typeof(T);
        internal override object[] Values => new object[0];
        internal override void SetText(int i, string text) { }
    }

    public class RadFilterEqualToFilterExpression<T> : RadFilterSingleValueExpression<T> { public RadFilterEqualToFilterExpression() { FilterFunction = RadFilterFunction.EqualTo; } public RadFilterEqualToFilterExpression(string f) : this() { FieldName = f; } }
    public class RadFilterNotEqualToFilterExpression<T> : RadFilterSingleValueExpression<T> { public RadFilterNotEqualToFilterExpression() { FilterFunction = RadFilterFunction.NotEqualTo; } }
    public class RadFilterGreaterThanFilterExpression<T> : RadFilterSingleValueExpression<T> { public RadFilterGreaterThanFilterExpression() { FilterFunction = RadFilterFunction.GreaterThan; } }
    public class RadFilterLessThanFilterExpression<T> : RadFilterSingleValueExpression<T> { public RadFilterLessThanFilterExpression() { FilterFunction = RadFilterFunction.LessThan; } }
    public class RadFilterGreaterThanOrEqualToFilterExpression<T> : RadFilterSingleValueExpression<T> { public RadFilterGreaterThanOrEqualToFilterExpression() { FilterFunction = RadFilterFunction.GreaterThanOrEqualTo; } }
    public class RadFilterLessThanOrEqualToFilterExpression<T> : RadFilterSingleValueExpression<T> { public RadFilterLessThanOrEqualToFilterExpression() { FilterFunction = RadFilterFunction.LessThanOrEqualTo; } }
    public class RadFilterBetweenFilterExpression<T> : RadFilterMultipleValuesExpression<T> { public RadFilterBetweenFilterExpression() { FilterFunction = RadFilterFunction.Between; } }
    public class RadFilterNotBetweenFilterExpression<T> : RadFilterMultipleValuesExpression<T> { public RadFilterNotBetweenFilterExpression() { FilterFunction = RadFilterFunction.NotBetween; } }
    public class RadFilterIsNullFilterExpression<T> : RadFilterNoValueExpression<T> { public RadFilterIsNullFilterExpression() { FilterFunction = RadFilterFunction.IsNull; } }
    public class RadFilterNotIsNullFilterExpression<T> : RadFilterNoValueExpression<T> { public RadFilterNotIsNullFilterExpression() { FilterFunction = RadFilterFunction.NotIsNull; } }
    public class RadFilterContainsFilterExpression : RadFilterSingleValueExpression<string> { public RadFilterContainsFilterExpression() { FilterFunction = RadFilterFunction.Contains; } public RadFilterContainsFilterExpression(string f) : this() { FieldName = f; } }
    public class RadFilterDoesNotContainFilterExpression : RadFilterSingleValueExpression<string> { public RadFilterDoesNotContainFilterExpression() { FilterFunction = RadFilterFunction.DoesNotContain; } }
    public class RadFilterStartsWithFilterExpression : RadFilterSingleValueExpression<string> { public RadFilterStartsWithFilterExpression() { FilterFunction = RadFilterFunction.StartsWith; } }
    public class RadFilterEndsWithFilterExpression : RadFilterSingleValueExpression<string> { public RadFilterEndsWithFilterExpression() { FilterFunction = RadFilterFunction.EndsWith; } }
    public class RadFilterIsEmptyFilterExpression : RadFilterNoValueExpression<string> { public RadFilterIsEmptyFilterExpression() { FilterFunction = RadFilterFunction.IsEmpty; } }
    public class RadFilterNotIsEmptyFilterExpression : RadFilterNoValueExpression<string> { public RadFilterNotIsEmptyFilterExpression() { FilterFunction = RadFilterFunction.NotIsEmpty; } }

    /// <summary>Builds the SQL WHERE text of an expression tree, e.g. (([Sites.Name] = 'North') AND ([Tickets.Summary] LIKE '%disk%')).</summary>
    public class RadFilterSqlQueryProvider
    {
        public string Result { get; private set; } = "";

        public void ProcessGroup(RadFilterGroupExpression group) { Result = Group(group); }

        private static string Group(RadFilterGroupExpression g)
        {
            var parts = g.Expressions.Select(e => e is RadFilterGroupExpression sub ? Group(sub) : Single((RadFilterNonGroupExpression)e)).Where(s => s.Length > 0).ToList();
            if (parts.Count == 0) return "";
            bool or = g.GroupOperation == RadFilterGroupOperation.Or || g.GroupOperation == RadFilterGroupOperation.NotOr;
            string body = parts.Count == 1 ? parts[0] : "(" + string.Join(or ? " OR " : " AND ", parts) + ")";
            return g.GroupOperation == RadFilterGroupOperation.NotAnd || g.GroupOperation == RadFilterGroupOperation.NotOr ? "NOT " + body : body;
        }

        private static string Single(RadFilterNonGroupExpression e)
        {
            string f = "[" + e.FieldName + "]";
            var v = e.Values;
            string V(int i) => Literal(v[i]);
            string T(int i) => Convert.ToString(v[i], CultureInfo.InvariantCulture)?.Replace("'", "''") ?? "";
            switch (e.FilterFunction)
            {
                case RadFilterFunction.EqualTo: return "(" + f + " = " + V(0) + ")";
                case RadFilterFunction.NotEqualTo: return "(" + f + " <> " + V(0) + ")";
                case RadFilterFunction.GreaterThan: return "(" + f + " > " + V(0) + ")";
                case RadFilterFunction.LessThan: return "(" + f + " < " + V(0) + ")";
                case RadFilterFunction.GreaterThanOrEqualTo: return "(" + f + " >= " + V(0) + ")";
                case RadFilterFunction.LessThanOrEqualTo: return "(" + f + " <= " + V(0) + ")";
                case RadFilterFunction.Between: return "((" + f + " >= " + V(0) + ") AND (" + f + " <= " + V(1) + "))";
                case RadFilterFunction.NotBetween: return "((" + f + " < " + V(0) + ") OR (" + f + " > " + V(1) + "))";
                case RadFilterFunction.Contains: return "(" + f + " LIKE '%" + T(0) + "%')";
                case RadFilterFunction.DoesNotContain: return "NOT(" + f + " LIKE '%" + T(0) + "%')";
                case RadFilterFunction.StartsWith: return "(" + f + " LIKE '" + T(0) + "%')";
                case RadFilterFunction.EndsWith: return "(" + f + " LIKE '%" + T(0) + "')";
                case RadFilterFunction.IsEmpty: return "(" + f + " = '')";
                case RadFilterFunction.NotIsEmpty: return "(" + f + " <> '')";
                case RadFilterFunction.IsNull: return "(" + f + " IS NULL)";
                case RadFilterFunction.NotIsNull: return "(" + f + " IS NOT NULL)";
            }
            return "";
        }

        private static string Literal(object v)
        {
            if (v == null) return "NULL";
            if (v is string s) return "'" + s.Replace("'", "''") + "'";
            if (v is DateTime d) return "'" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            if (v is bool b) return b ? "1" : "0";
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }
    }

    public class RadFilterDataFieldEditor
    {
        public string FieldName { get; set; } = "";
        public string DisplayName { get; set; }
        public Type DataType { get; set; } = typeof(string);
    }
    public class RadFilterTextFieldEditor : RadFilterDataFieldEditor { }
    public class RadFilterFieldEditorCollection : List<RadFilterDataFieldEditor> { }

    public enum FilterOutputType { None, Linq, OQL, String }

    /// <summary>Adds expressions to the root group of a filter.</summary>
    public class RadFilterExpressionsBuilder
    {
        private readonly RadFilter filter;
        internal RadFilterExpressionsBuilder(RadFilter f) { filter = f; }
        private RadFilterExpressionsBuilder Add(string field, RadFilterFunction f, string value)
        {
            var type = filter.FieldEditors.FirstOrDefault(x => x.FieldName == field)?.DataType ?? typeof(string);
            var e = RadFilterNonGroupExpression.Create(field, f, type);
            e.SetText(0, value);
            filter.RootGroup.Expressions.Add(e);
            return this;
        }
        public RadFilterExpressionsBuilder EqualTo(string field, string value) => Add(field, RadFilterFunction.EqualTo, value);
        public RadFilterExpressionsBuilder LessThan(string field, string value) => Add(field, RadFilterFunction.LessThan, value);
        public RadFilterExpressionsBuilder GreaterThan(string field, string value) => Add(field, RadFilterFunction.GreaterThan, value);
    }

    public class RadFilterApplyExpressionsEventArgs : EventArgs
    {
        public bool ShouldPersistExpressions { get; set; } = true;
        public RadFilterGroupExpression ExpressionRoot { get; }
        public RadFilterApplyExpressionsEventArgs(RadFilterGroupExpression root) { ExpressionRoot = root; }
    }
    public delegate void RadFilterApplyExpressionsEventHandler(object sender, RadFilterApplyExpressionsEventArgs e);

    [ParseChildren(true)]
    [PersistChildren(false)]
    public class RadFilter : WebControl, INamingContainer, IPostBackEventHandler, IPostBackDataHandler
    {
        private readonly RadContextMenu menu = new RadContextMenu { ID = "rfContextMenu" };

        public RadFilter() : base(HtmlTextWriterTag.Div) { Controls.Add(menu); }

        public RadFilterFieldEditorCollection FieldEditors { get; } = new RadFilterFieldEditorCollection();
        public RadFilterGroupExpression RootGroup { get; private set; } = new RadFilterGroupExpression();
        public string Skin { get; set; } = "Default";
        public bool AllowFilterOnBlur { get; set; }
        public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;
        public RadContextMenu FilterContextMenu => menu;
        public string FilterExpression { get => ViewState["FilterExpression"] as string ?? ""; set => ViewState["FilterExpression"] = value; }

        public event RadFilterApplyExpressionsEventHandler ApplyExpressions;
        public event EventHandler Apply;

        internal static T Convert<T>(string text)
        {
            if (typeof(T) == typeof(string)) return (T)(object)(text ?? "");
            if (string.IsNullOrEmpty(text)) return default(T);
            return (T)System.Convert.ChangeType(text, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T), CultureInfo.CurrentCulture);
        }

        /// <summary>Raises ApplyExpressions and Apply with the current expressions.</summary>
        public void FireApplyCommand()
        {
            ApplyExpressions?.Invoke(this, new RadFilterApplyExpressionsEventArgs(RootGroup));
            Apply?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Does nothing in this stub. In Telerik it rebuilds the filter's child controls from the
        /// current expressions.
        /// </summary>
        public void RecreateControl() { }

        /// <summary>The SQL WHERE text of the current expressions.</summary>
        public string GetSqlFormattedWhereClause() { var p = new RadFilterSqlQueryProvider(); p.ProcessGroup(RootGroup); return p.Result; }
        public string GetSqlExpression() => GetSqlFormattedWhereClause();
        public FilterOutputType OutputType { get; set; }
        public RadFilterExpressionsBuilder FilterExpressions => new RadFilterExpressionsBuilder(this);

        public string SaveSettings()
        {
            var w = new StringWriter();
            new LosFormatter().Serialize(w, RootGroup.SaveViewState());
            return w.ToString();
        }


        private RadFilterDataFieldEditor Editor(string field) => FieldEditors.FirstOrDefault(f => f.FieldName == field) ?? FieldEditors.FirstOrDefault();

        // ---- postback: the rows post field / function / value; the buttons post add$, remove$i, apply$ ----
        bool IPostBackDataHandler.LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection post)
        {
            var list = RootGroup.Expressions.ToList();
            string op = post[UniqueID + "$op"];
            if (op != null && Enum.TryParse(op, out RadFilterGroupOperation gop)) RootGroup.GroupOperation = gop;
            for (int i = 0; i < list.Count; i++)
            {
                if (!(list[i] is RadFilterNonGroupExpression old)) continue;
                string field = post[UniqueID + "$f" + i], fn = post[UniqueID + "$fn" + i];
                if (field == null || fn == null || !Enum.TryParse(fn, out RadFilterFunction func)) continue;
                var ed = Editor(field);
                var e = RadFilterNonGroupExpression.Create(field, func, func >= RadFilterFunction.Contains && func <= RadFilterFunction.NotIsEmpty ? typeof(string) : ed?.DataType ?? typeof(string));
                try
                {
                    e.SetText(0, post[UniqueID + "$v" + i]);
                    e.SetText(1, post[UniqueID + "$w" + i]);
                }
                catch (FormatException) { }
                RootGroup.Expressions[i] = e;
                e.Parent = RootGroup;
            }
            return false;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent() { }

        public void RaisePostBackEvent(string eventArgument)
        {
            var p = (eventArgument ?? "").Split('$');
            switch (p[0])
            {
                case "add":
                    var ed = FieldEditors.FirstOrDefault();
                    if (ed != null) RootGroup.Expressions.Add(RadFilterNonGroupExpression.Create(ed.FieldName, ed.DataType == typeof(string) ? RadFilterFunction.Contains : RadFilterFunction.EqualTo, ed.DataType));
                    break;
                case "remove":
                    if (int.TryParse(p[1], out int i) && i >= 0 && i < RootGroup.Expressions.Count) RootGroup.Expressions.RemoveAt(i);
                    break;
                case "apply":
                    FireApplyCommand();
                    break;
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Page.RegisterRequiresPostBack(this);
            Page.ClientScript.GetPostBackEventReference(this, "");
        }

        protected override void LoadViewState(object saved)
        {
            if (saved is object[] s && s.Length == 3)
            {
                base.LoadViewState(s[0]);
                RootGroup.LoadViewState(s[1]);
                FieldEditors.Clear();
                foreach (object[] f in (object[])s[2]) FieldEditors.Add(new RadFilterTextFieldEditor { FieldName = (string)f[0], DisplayName = (string)f[1], DataType = Type.GetType((string)f[2]) ?? typeof(string) });
            }
            else base.LoadViewState(saved);
        }

        protected override object SaveViewState() => new object[] { base.SaveViewState(), RootGroup.SaveViewState(),
            FieldEditors.Select(f => new object[] { f.FieldName, f.DisplayName, f.DataType.AssemblyQualifiedName }).ToArray<object>() };

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            string css = CssClass;
            CssClass = ("RadFilter RadFilter_" + Skin + " " + css).Trim();
            base.AddAttributesToRender(writer);
            CssClass = css;
        }

        protected override void RenderContents(HtmlTextWriter w)
        {
            string id = UniqueID;
            w.Write("<select name=\"" + H.A(id + "$op") + "\">");
            foreach (RadFilterGroupOperation o in Enum.GetValues(typeof(RadFilterGroupOperation)))
                w.Write("<option value=\"" + o + "\"" + (o == RootGroup.GroupOperation ? " selected=\"selected\"" : "") + ">" + o + "</option>");
            w.Write("</select><ul class=\"rfExpressions\">");
            for (int i = 0; i < RootGroup.Expressions.Count; i++)
            {
                if (!(RootGroup.Expressions[i] is RadFilterNonGroupExpression e)) continue;
                w.Write("<li><select name=\"" + H.A(id + "$f" + i) + "\">");
                foreach (var f in FieldEditors)
                    w.Write("<option value=\"" + H.A(f.FieldName) + "\"" + (f.FieldName == e.FieldName ? " selected=\"selected\"" : "") + ">" + H.E(f.DisplayName ?? f.FieldName) + "</option>");
                w.Write("</select> <select name=\"" + H.A(id + "$fn" + i) + "\">");
                foreach (RadFilterFunction fn in Enum.GetValues(typeof(RadFilterFunction)))
                    w.Write("<option value=\"" + fn + "\"" + (fn == e.FilterFunction ? " selected=\"selected\"" : "") + ">" + fn + "</option>");
                w.Write("</select> ");
                var v = e.Values;
                string T(object o) => o is DateTime d ? d.ToString("d", Culture) : System.Convert.ToString(o, Culture);
                w.Write("<input type=\"text\" name=\"" + H.A(id + "$v" + i) + "\" value=\"" + H.A(v.Length > 0 ? T(v[0]) : "") + "\" />");
                if (v.Length > 1) w.Write(" <input type=\"text\" name=\"" + H.A(id + "$w" + i) + "\" value=\"" + H.A(T(v[1])) + "\" />");
                w.Write(" <a href=\"" + H.A(Page.ClientScript.GetPostBackClientHyperlink(this, "remove$" + i)) + "\">Remove</a></li>");
            }
            w.Write("</ul><a class=\"rfAdd\" href=\"" + H.A(Page.ClientScript.GetPostBackClientHyperlink(this, "add$")) + "\">Add expression</a> ");
            w.Write("<input type=\"button\" class=\"rfApply\" value=\"Apply\" onclick=\"" + H.A(Page.ClientScript.GetPostBackEventReference(this, "apply$")) + "\" />");
        }
    }
}
