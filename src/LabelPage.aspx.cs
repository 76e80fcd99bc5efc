/*
 * Page_Load is empty, so this code neither fills the two list boxes nor handles the button.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using EvreTix.Common;

public partial class manage_Template_LabelPage : System.Web.UI.Page
{
    protected ListBox ListBox1;
    protected ListBox ListBox2;
    protected Button Button1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {

    }

}
