// Stand-in written for this project: AjaxControlToolkit's CalendarExtender, members this program
// calls. Clicking the target text box (or PopupButtonID) opens a month calendar under it; picking a
// day writes the date into the text box in Format and calls OnClientDateSelectionChanged.
using System;
using System.Globalization;

namespace AjaxControlToolkit
{
    public enum CalendarPosition
    {
        BottomLeft = 0,
        BottomRight = 1,
        TopLeft = 2,
        TopRight = 3,
        Right = 4,
        Left = 5
    }

    public class CalendarExtender : ExtenderControlBase
    {
        public string Format
        {
            get { return (string)ViewState["Format"] ?? CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern; }
            set { ViewState["Format"] = value; }
        }

        public string PopupButtonID
        {
            get { return (string)ViewState["PopupButtonID"] ?? ""; }
            set { ViewState["PopupButtonID"] = value; }
        }

        public CalendarPosition PopupPosition
        {
            get { object o = ViewState["PopupPosition"]; return o == null ? CalendarPosition.BottomLeft : (CalendarPosition)o; }
            set { ViewState["PopupPosition"] = value; }
        }

        public string CssClass
        {
            get { return (string)ViewState["CssClass"] ?? ""; }
            set { ViewState["CssClass"] = value; }
        }

        /// <summary>
        /// Animated is stored but never read, so the popup opens without animation;
        /// AjaxControlToolkit animates it by default.
        /// </summary>
        public bool Animated
        {
            get { object o = ViewState["Animated"]; return o == null || (bool)o; }
            set { ViewState["Animated"] = value; }
        }

        public string OnClientDateSelectionChanged
        {
            get { return (string)ViewState["OnClientDateSelectionChanged"] ?? ""; }
            set { ViewState["OnClientDateSelectionChanged"] = value; }
        }

        protected override string GetScript()
        {
            var dtf = CultureInfo.CurrentCulture.DateTimeFormat;
            var button = FindControlByID(PopupButtonID);
            var pos = PopupPosition;
            // Right and Left open the calendar below the text box in this stub, right- or
            // left-aligned. AjaxControlToolkit places it beside the box.
            bool top = pos == CalendarPosition.TopLeft || pos == CalendarPosition.TopRight;
            bool right = pos == CalendarPosition.BottomRight || pos == CalendarPosition.TopRight || pos == CalendarPosition.Right;
            return "var t=document.getElementById(" + JsString(TargetClientID) + ");if(!t||t.__calendar)return;t.__calendar=1;" +
                "var b=document.getElementById(" + JsString(button == null ? "" : button.ClientID) + ")||t;" +
                "var fmt=" + JsString(Format) + ",mn=" + JsString(string.Join(",", dtf.MonthNames, 0, 12)) + ".split(','),ma=" + JsString(string.Join(",", dtf.AbbreviatedMonthNames, 0, 12)) + ".split(',')," +
                "dn=" + JsString(string.Join(",", dtf.ShortestDayNames)) + ".split(','),cb=" + JsString(OnClientDateSelectionChanged) + ",sel=null;" +
                "function p2(n){return (n<10?'0':'')+n;}" +
                "function f(d){return fmt.replace(/yyyy|yy|MMMM|MMM|MM|M|dd|d|HH|H|hh|h|mm|ss|tt/g,function(k){var h=d.getHours();switch(k){" +
                "case 'yyyy':return ''+d.getFullYear();case 'yy':return p2(d.getFullYear()%100);case 'MMMM':return mn[d.getMonth()];case 'MMM':return ma[d.getMonth()];" +
                "case 'MM':return p2(d.getMonth()+1);case 'M':return ''+(d.getMonth()+1);case 'dd':return p2(d.getDate());case 'd':return ''+d.getDate();" +
                "case 'HH':return p2(h);case 'H':return ''+h;case 'hh':return p2(h%12||12);case 'h':return ''+(h%12||12);case 'mm':return p2(d.getMinutes());" +
                "case 'ss':return p2(d.getSeconds());case 'tt':return h<12?'AM':'PM';}});}" +
                "var c=document.createElement('div');c.className=" + JsString(CssClass) + ";" +
                "c.style.cssText='position:absolute;z-index:10002;display:none;background:#fff;border:1px solid #888;padding:4px;font:12px sans-serif;';document.body.appendChild(c);" +
                "var shown=null;" +
                "function draw(){var y=shown.getFullYear(),m=shown.getMonth(),first=new Date(y,m,1).getDay(),days=new Date(y,m+1,0).getDate();" +
                "var h='<table><tr><td><a href=\"#\" data-n=\"-1\">&lt;</a></td><td colspan=\"5\" style=\"text-align:center\">'+mn[m]+' '+y+'</td><td><a href=\"#\" data-n=\"1\">&gt;</a></td></tr><tr>';" +
                "for(var i=0;i<7;i++)h+='<th>'+dn[i]+'</th>';h+='</tr><tr>';for(i=0;i<first;i++)h+='<td></td>';" +
                "for(var d=1;d<=days;d++){h+='<td><a href=\"#\" data-d=\"'+d+'\">'+d+'</a></td>';if((d+first)%7==0)h+='</tr><tr>';}c.innerHTML=h+'</tr></table>';}" +
                "c.addEventListener('click',function(ev){var a=ev.target;ev.preventDefault();if(a.getAttribute('data-n')){shown=new Date(shown.getFullYear(),shown.getMonth()+(+a.getAttribute('data-n')),1);draw();}" +
                "else if(a.getAttribute('data-d')){sel=new Date(shown.getFullYear(),shown.getMonth(),+a.getAttribute('data-d'));t.value=f(sel);c.style.display='none';" +
                "if(typeof t.onchange==='function')t.onchange();if(cb&&typeof window[cb]==='function'){window[cb]({get_selectedDate:function(){return sel;},_selectedDate:sel,get_element:function(){return t;},_textbox:{_element:t}},{});}}});" +
                "function open(){var v=Date.parse(t.value);shown=isNaN(v)?new Date():new Date(v);shown=new Date(shown.getFullYear(),shown.getMonth(),1);draw();" +
                "var r=t.getBoundingClientRect();c.style.display='block';" +
                "c.style.left=(window.scrollX+" + (right ? "r.right-c.offsetWidth" : "r.left") + ")+'px';c.style.top=(window.scrollY+" + (top ? "r.top-c.offsetHeight" : "r.bottom") + ")+'px';}" +
                "b.addEventListener(b===t?'focus':'click',function(ev){if(b!==t)ev.preventDefault();open();});" +
                "document.addEventListener('mousedown',function(ev){if(!c.contains(ev.target)&&ev.target!==t&&ev.target!==b)c.style.display='none';});";
        }
    }
}
