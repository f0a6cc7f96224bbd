/*
 * Renders a numbered page bar for a record list and turns clicks on it into a PageChange event.
 * Counts, page size, window width, current page and label texts live in ViewState, so they persist
 * across postbacks once set. OnPreRender registers a client function, __doPostBack_Ex, that clamps
 * the requested page, fills the hidden event fields of the first form and submits it. Every link
 * and the jump button written by RenderContents call that function with this control's UniqueID.
 * On postback RaisePostBackEvent parses the page number, stores it in CurPage and raises
 * PageChange, so the host can reload its data for the new page.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;

namespace AlmeRio.Common
{
    /// <summary>
    /// 翻页事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void EventPageIndex(object sender,PageArgs e);
    /// <summary>
    /// 分页控件
    /// </summary>
    [DefaultProperty("RecordCount")]
    [System.Web.UI.ToolboxData(@"<{0}:Pager runat=server></{0}:Pager>")]
    public class Pager : WebControl, IPostBackEventHandler 
    {
        /// <summary>
        /// 页面索引改变事件
        /// </summary>
        public event EventPageIndex PageChange = null;
        /// <summary>
        /// 页面索引改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void OnPageChange(object sender, PageArgs e)
        {
            // Raises PageChange with this control as sender, whatever sender was passed in; with
            // no subscribers a click only updates CurPage.
            if (this.PageChange != null)
                this.PageChange(this, e);
        }
        /// <summary>
        /// 客户端事件触发事件
        /// </summary>
        /// <param name="eventArgument"></param>
        public void RaisePostBackEvent(string eventArgument)
        {
            // A missing or non-numeric argument makes TryParse fail and leave 0, which the next
            // step turns into page 1.
            int pageIndex=0;
            int.TryParse(eventArgument, out pageIndex);
            // Only the lower bound is applied here, so "0" or "-3" become page 1; the upper bound
            // comes from the client script, which caps the number at PageCount before posting.
            this.CurPage = pageIndex < 1 ? 1 : pageIndex;
            // The event carries the stored, corrected page rather than the raw posted argument.
            PageArgs e = new PageArgs();
            e.CurPage = this.CurPage;
            OnPageChange(this,e);
        }

        public Pager()
        { 
        }
        #region Html输出方关键代码

        /// <summary>
        /// 输出div而不输出span
        /// </summary>
        protected override HtmlTextWriterTag TagKey
        {
            get
            {
                // Returning Div makes WebControl wrap the RenderContents output in a div element
                // instead of its default span.
                return HtmlTextWriterTag.Div;
            }
        }
        #endregion

        /// <summary>
        /// 取得页数
        /// </summary>
        private int PageCount
        {
            get
            {
                int pageCount = 0;
                // Rounds up: RecordCount 25 with PageSize 10 gives 25 % 10 = 5, so 25 / 10 + 1 = 3
                // pages; 20 records give exactly 2 pages and 0 records give 0 pages.
                if (this.RecordCount % this.PageSize == 0)
                {
                    pageCount = this.RecordCount / this.PageSize;
                }
                else
                {
                    pageCount = this.RecordCount / this.PageSize + 1;
                }

                return pageCount;
            }

        }
        /// <summary>
        /// 当前页
        /// </summary>
        public int CurPage
        {
            get
            {
                // Falls back to page 1 until a value has been stored; the stored value is read
                // back as an int.
                if (this.ViewState["CurPage"] != null)
                {
                    return (int)this.ViewState["CurPage"];
                }
                return 1;
            }
            set 
            {
                this.ViewState["CurPage"] = value;
            }
        }

        /// <summary>
        /// 数据总条数
        /// </summary>
        [Bindable(true),Localizable(true),Category("Appearance"),DefaultValue("")]
        public int RecordCount 
        {
            get
            {
                // With no stored count the pager reports 0 records, which makes PageCount 0.
                if (this.ViewState["RecordCount"] != null)
                {
                    return (int)this.ViewState["RecordCount"];
                }
                return 0;
            }
            set 
            {
                this.ViewState["RecordCount"] = value;
            }
        }

        /// <summary>
        /// 每页显示数量
        /// </summary>
        [Category("Appearance"), Bindable(true), Localizable(true), DefaultValue("")]
        public int PageSize 
        {
            get
            {
                if (this.ViewState["PageSize"] != null)
                {
                    return (int)this.ViewState["PageSize"];
                }
                // The default of 1 makes every record its own page until a size is set; PageCount
                // divides by this value.
                return 1;
            }
            set 
            {
                this.ViewState["PageSize"] = value;
            }
        }
        /// <summary>
        /// 窗口显示数量
        /// </summary>
        [Bindable(true), Localizable(true), Category("Appearance"), DefaultValue("")]
        public int PageWide
        {
            get
            {
                if (this.ViewState["PageWide"] != null)
                {
                    return (int)this.ViewState["PageWide"];
                }
                // Nine page numbers are shown when nothing is set; RenderContents replaces any
                // value below 3 with 2.
                return 9;
            }
            set
            {
                this.ViewState["PageWide"] = value;
            }
        }
        /// <summary>
        /// 记录总数显示文字
        /// </summary>
        [Bindable(true), Localizable(true), Category("Appearance"), DefaultValue("记录数")]
        public string RecordCountText
        {
            get
            {
                if (this.ViewState["RecordCountText"] != null)
                {
                    return (string)this.ViewState["RecordCountText"];
                }
                // Each text property returns its built-in default whenever ViewState holds nothing
                // under its key.
                return "记录数";
            }
            set
            {
                this.ViewState["RecordCountText"] = value;
            }
        } 
        /// <summary>
        /// 总页数文字描述
        /// </summary>
        [Bindable(true), Localizable(true), Category("Appearance"), DefaultValue("总页数")]
        public string PageCountText
        {
            get
            {
                if (this.ViewState["PageCountText"] != null)
                {
                    return (string)this.ViewState["PageCountText"];
                }
                return "总页数";
            }
            set
            {
                this.ViewState["PageCountText"] = value;
            }
        }
        /// <summary>
        /// 下一页文字描述
        /// </summary>
        [Bindable(true), Localizable(true), Category("Appearance"), DefaultValue("下一页")]
        public string NextPageText
        {
            get
            {
                if (this.ViewState["NextPageText"] != null)
                {
                    return (string)this.ViewState["NextPageText"];
                }
                // Used as the text of the next-page link written by RenderContents.
                return "下一页";
            }
            set
            {
                this.ViewState["NextPageText"] = value;
            }
        }
        /// <summary>
        /// 上一页文字描述
        /// </summary>
        [Bindable(true), Localizable(true), Category("Appearance"), DefaultValue("上一页")]
        public string PrevPageText
        {
            get
            {
                if (this.ViewState["PrevPageText"] != null)
                {
                    return (string)this.ViewState["PrevPageText"];
                }
                // Used as the text of the previous-page link written by RenderContents.
                return "上一页";
            }
            set
            {
                this.ViewState["PrevPageText"] = value;
            }
        }
        /// <summary>
        /// 注册客户端翻页脚本
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreRender(EventArgs e)
        {
            // The base call runs first so the normal pre-render work happens before the script is
            // registered.
            base.OnPreRender(e);
            // PageCount and CurPage are written into the script as literal numbers when it is
            // built, so the client clamps the request to 1..PageCount and cancels a request for
            // the page already shown; with 12 pages, typing 40 posts 12 and typing 0 posts 1,
            // while non-numeric input only shows an alert and posts nothing.
            string pageIndexError ="<script language=\"javascript\">  \r\n" +
                    "<!--  \r\n" + 
                    "function __doPostBack_Ex(eventTarget, eventArgument)   \r\n"  +
                    "{  \r\n"+
                    "var theform;\r\n"+
                    "if(isNaN(eventArgument))\r\n"+
                    "{\r\n"+
                    "    //alert(eventArgument);\r\n"+
                    "    alert('请输入数字！');\r\n"+
                    "    return false;\r\n"+
                    "}  \r\n"+
                    "if(eventArgument<1)\r\n"+
                    "{\r\n"+
                    "    eventArgument=1;\r\n"+
                    "}\r\n"+
                    "else if(eventArgument>"+ PageCount +")\r\n"+
                    "                        {\r\n"+
                    "                        eventArgument="+ PageCount +"}if(eventArgument=="+this.CurPage+"){return false;}\r\n"+
                    "if (window.navigator.appName.toLowerCase().indexOf(\"netscape\") > -1){theform = document.forms[0];}  \r\n"+
                    "else {theform = document.forms[0];}  \r\n"+
                    "var isIE=(navigator.userAgent.indexOf('MSIE') >= 0) && (navigator.userAgent.indexOf('Opera') < 0);\r\n"+
                    "var isIE9 = isIE && !!+'\\v1';\r\n"+
                    "if (isIE9){isIE = false;}\r\n"+
                    "if(!theform.__EVENTTARGET)  \r\n"+
                    "{\r\n"+
                    "if(isIE){\r\n"+
                    "theform.appendChild(document.createElement(\"<input type='hidden' name='__EVENTTARGET'>\"));  \r\n"+
                    "}\r\n"+
                    "else{\r\n"+
                    "var _e=document.createElement(\"input\");\r\n"+
                    "_e.name=\"__EVENTTARGET\";\r\n"+
                    "_e.type=\"hidden\";\r\n"+
                    "theform.appendChild(_e);\r\n"+
                    "}\r\n"+
                    "}  \r\n"+
                    "if(!theform.__EVENTARGUMENT)  \r\n"+
                    "{\r\n"+
                    "if(isIE){\r\n"+
                    "theform.appendChild(document.createElement(\"<input type='hidden' name='__EVENTARGUMENT'>\"));\r\n"+
                    "}\r\n"+
                    "else{\r\n"+
                    "var _e=document.createElement(\"input\");\r\n"+
                    "_e.name=\"__EVENTARGUMENT\"; \r\n"+
                    "_e.type=\"hidden\";\r\n"+
                    "theform.appendChild(_e);\r\n"+
                    "}\r\n"+
                    "//   \r\n"+
                    "}  \r\n"+
                    "theform.__EVENTTARGET.value = eventTarget.split(\"$\").join(\":\");\r\n"+
                    "theform.__EVENTARGUMENT.value = eventArgument;  \r\n"+
                    "if ((typeof(theform.onsubmit) == \"function\"))   \r\n"+
                    "{  \r\n"+
                    "if(theform.onsubmit()!=false)  \r\n"+
                    "{  \r\n"+
                    "theform.submit();   \r\n"+
                    "}  \r\n"+
                    "}  \r\n"+
                    "else  \r\n"+
                    "{   \r\n"+
                    "theform.submit();   \r\n"+
                    "}  \r\n"+
                    "function __doPostBack(eventTarget, eventArgument)  \r\n"+
                    "{  \r\n"+
                    "__doPostBack_Ex(eventTarget, eventArgument);  \r\n"+
                    "}  \r\n"+ "\r\n"+
                    "}  \r\n"+
                    "// -->  \r\n"+
                    "</script>";
            // RegisterClientScriptBlock keeps one block per type and key, so several pagers on one
            // page share a single copy of __doPostBack_Ex.
            if (!this.Page.ClientScript.IsClientScriptIncludeRegistered(this.GetType(), "__doPostBack_Ex"))
            {
                this.Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "__doPostBack_Ex", pageIndexError);
            }
        }
        /// <summary>
        /// 输出控件内容
        /// </summary>
        /// <param name="writer"></param>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            
            // startIndex and endIndex bound the window of numbered links drawn by the loop below.
            int startIndex = 1;
            int endIndex = 1;
            // Values 0, 1 and 2 all become 2, and because the setter writes ViewState the 2 is
            // also kept for later requests.
            if (PageWide < 3) PageWide = 2;
            // When the pages outnumber the window only PageWide numbers are drawn; otherwise the
            // else branch lists every page from 1 to PageCount.
            if (this.PageCount > this.PageWide)
            {
               
                // Centres the window on CurPage when there is room; with PageCount 20 and PageWide
                // 9 (half is 4), page 10 gives 6 to 14, page 18 fails 18 + 4 < 20 and gets 12 to
                // 20, and page 3 or 4 fails the first test and gets 1 to 9.
                if (this.CurPage - this.PageWide / 2 > 0)
                {
                    if (this.CurPage + this.PageWide / 2 < this.PageCount)
                    {
                        startIndex = this.CurPage - this.PageWide / 2;
                        endIndex = startIndex + this.PageWide - 1;
                    }
                    else
                    {
                        // Near the end the window is pinned to the last page so it still holds
                        // PageWide numbers.
                        endIndex = this.PageCount;
                        startIndex = endIndex - this.PageWide + 1;
                    }
                }
                else
                {
                    // Near the start the window stays at pages 1 through PageWide.
                    endIndex = this.PageWide;
                }
                
            }
            else
            {
                startIndex = 1;
                // With 0 records this is 0, so the loop draws no page numbers at all.
                endIndex = this.PageCount;
            }
            // The summary always prints, so an empty list shows 0 pages, 0 records and page 1.
            writer.Write("一共<span class=\"red\"> " + this.PageCount + " </span>页　\n");
            writer.Write("一共<span class=\"red\"> " + this.RecordCount + " </span>条　\n");
            writer.Write("当前显示第<span class=\"red\">" + this.CurPage + " </span>页　\n");
            // The first-page and previous-page links are left out while page 1 is shown.
            if (this.CurPage != 1)
            {
                writer.Write("<a href=\"javascript:__doPostBack_Ex('" + UniqueID + "','" + 1 + "')\">首页</a>\n");
                // The previous target is CurPage - 1, which is at least 1 here because page 1
                // skips this block.
                writer.Write("<a href=\"javascript:__doPostBack_Ex('" + UniqueID + "','" + (this.CurPage - 1) + "')\">" + this.PrevPageText + "</a>\n&#32;");
            }
            for (int i = startIndex; i <= endIndex; i++)
            {
                // The current page is written as plain text rather than a link, so it cannot be
                // requested again from the bar.
                if (i == this.CurPage)
                {
                    writer.Write("<span>" + i + "</span>\n&#32;");
                }
                else
                {
                    writer.Write("<a href=\"javascript:__doPostBack_Ex('" + UniqueID + "','" + i + "')\">" + i + "</a>\n&#32;");
                }
            } 
            // The PageCount > 0 test keeps next and last links off an empty list, where CurPage 1
            // would otherwise differ from PageCount 0.
            if (this.CurPage != this.PageCount && this.PageCount > 0)
            {
                // On the last page this block is skipped, so the next link never points past
                // PageCount.
                writer.Write("<a href=\"javascript:__doPostBack_Ex('" + UniqueID + "','" + (CurPage + 1) + "')\">" + this.NextPageText + "</a>\n");
                writer.Write("<a href=\"javascript:__doPostBack_Ex('" + UniqueID + "','" + PageCount + "')\">尾页</a>\n");
            }
            // The element id carries the control's ClientID, so each pager's button reads its own
            // box. Client-side clamping still applies because the button goes through __doPostBack_Ex.
            writer.Write( "　跳转到第 <input type=\"text\" id=\"" + ClientID + "_TagPageid\" class=\"input_2\" /> 页 <input type=\"button\" value=\"跳转\" onclick=\"return __doPostBack_Ex('" + UniqueID + "',document.getElementById('" + ClientID + "_TagPageid').value)\" class=\"butType\"/>");
        }
        
    }

}
