/*
 * Shows the text of a template file named in the query string, and on any postback deletes that
 * file and redirects to TemplateEdit.aspx; both paths pass through GetTemplatePath first.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using EvreTix.Common;
using EvreTix.Components;


public partial class manage_Template_Default : System.Web.UI.Page
{
    protected HiddenField hffilename;
    protected TextBox textContent;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        string filename = Request.QueryString["filename"];
        // The hidden field is overwritten from the query string on every request, so a postback
        // deletes the file the current URL names.
        hffilename.Value = filename;
        string content = FileSystemObject.ReadFile(GetTemplatePath(filename));
        if (!this.IsPostBack)
        {
            textContent.Text = content;
        }
        else
        {
            FileSystemObject.Delete(GetTemplatePath(hffilename.Value), FsoMethod.File);
            Response.Redirect("TemplateEdit.aspx");
        }
    }

    private static string GetTemplatePath(string filename)
    {
        string templateDir = SiteConfig.SiteMapath() + "Template\\";
        string path = templateDir + filename;
        string fullDir = System.IO.Path.GetFullPath(templateDir);
        string fullPath = System.IO.Path.GetFullPath(path);
        // A name such as ..\x resolves outside Template and gets HTTP 400; the trailing backslash
        // stops sibling folders like TemplateOld matching.
        if (!fullPath.StartsWith(fullDir, StringComparison.OrdinalIgnoreCase))
        {
            throw new HttpException(400, "Invalid file name.");
        }
        return path;
    }
}
