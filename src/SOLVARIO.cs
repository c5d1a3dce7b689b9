/*
 * Each content page's load handler marks its own menu link on the master page as current, and all
 * pages but one then set the background of the control with ID "MainContentPanel". Both lookups
 * use a depth-first search over the control tree that returns the first control with a matching
 * ID, or null. SetCurrentPage recolors the matching hyperlink and blocks its click. An e-mail
 * format check sits alongside these helpers.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;
using System.Text.RegularExpressions;

public class Portfolio : System.Web.UI.Page
{
    protected void Page_Load(object sender, System.EventArgs e)
    {
        Classes.Functions.SetCurrentPage(Master, "hlPortfolio");
        Control ContentPanel = Classes.Functions.RecursiveFindControl(this, "MainContentPanel");
        // The cast throws InvalidCastException if the control found with this ID is not a Panel.
        if(ContentPanel != null)
           ((Panel)ContentPanel).BackColor = System.Drawing.Color.White;
    }
}

public class AboutUs : System.Web.UI.Page
{
    protected void Page_Load(object sender, System.EventArgs e)
    {
        Classes.Functions.SetCurrentPage(Master, "hlAboutUs");
        Control ContentPanel = Classes.Functions.RecursiveFindControl(this, "MainContentPanel");
        if (ContentPanel != null)
            ((Panel)ContentPanel).BackColor = System.Drawing.Color.FromName("#bf1e2d");
    }
}

public class Main : System.Web.UI.MasterPage
{
    protected void Page_Load(object sender, System.EventArgs e)
    {

    }
}

public class Index : System.Web.UI.Page
{
    protected void Page_Load(object sender, System.EventArgs e)
    {
        // No panel lookup is done here, so the background stays as the markup sets it.
        Classes.Functions.SetCurrentPage(Master, "hlIndex");

    }
}

public class ContactUs : System.Web.UI.Page
{
    protected void Page_Load(object sender, System.EventArgs e)
    {
        Classes.Functions.SetCurrentPage(Master, "hlContactUs");
        Control ContentPanel = Classes.Functions.RecursiveFindControl(this, "MainContentPanel");
        if (ContentPanel != null)
            ((Panel)ContentPanel).BackColor = System.Drawing.Color.White;
    }
}

public class Services : System.Web.UI.Page
{
    protected void Page_Load(object sender, System.EventArgs e)
    {
        Classes.Functions.SetCurrentPage(Master, "hlServices");
        Control ContentPanel = Classes.Functions.RecursiveFindControl(this, "MainContentPanel");
        if (ContentPanel != null)
            ((Panel)ContentPanel).BackColor = System.Drawing.Color.FromName("#f1592a");
    }
}

namespace Classes
{
    public class Functions
    {
        //-----------------------------
        // Recursive Find Control //
        public static Control RecursiveFindControl(Control parent, string ControlIDName)
        {
            // The node itself is tested before its children, so the search also matches the root.
            if (parent.ID == ControlIDName)
                return parent;
            if (parent.HasControls())
            {
                for (int i = 0; i < parent.Controls.Count; i++)
                {
                    // The first match in child order wins, so a later control with the same ID is
                    // never returned.
                    Control c = RecursiveFindControl(parent.Controls[i], ControlIDName);
                    if (c != null)
                        return c;
                }
            }
            return null;
        }
        //-----------------------------
        // Set Master Page Menu bar currrent page //
        public static void SetCurrentPage(System.Web.UI.MasterPage master, string hlName)
        {
            // A null result passes through the cast, but a non-HyperLink match makes it throw.
            HyperLink CurrentHyperLink = (HyperLink)RecursiveFindControl(master, hlName);

            if (CurrentHyperLink != null)
            {
                CurrentHyperLink.ForeColor = System.Drawing.Color.FromName("#b00f2d");
                // Returning false from onclick stops the browser from following the link to the
                // page already shown.
                CurrentHyperLink.Attributes.Add("onclick", "return false;");
            }
        }

        //--------------------------------
        // Check Email Address Format //
        public static bool CheckEmail(string EmailAddress)
        {
            string emailFormat = @"^([0-9a-zA-Z]([-.\w]*[0-9a-zA-Z])?@([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,9})$";
            if (Regex.IsMatch(EmailAddress, emailFormat))
            {
                return true;
            }
            else
                return false;
        }

    }
}
