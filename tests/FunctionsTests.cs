/*
 * Tests the Classes.Functions helpers on control trees built in memory: lookup by ID, marking a
 * master page's current link, and the e-mail check.
 */
using System;
using System.Threading.Tasks;
using System.Web.UI;
using System.Web.UI.WebControls;
using Xunit;

public class FunctionsTests
{
    static Control Named(string id, params Control[] children)
    {
        Control c = new Control { ID = id };
        foreach (Control child in children)
            c.Controls.Add(child);
        return c;
    }

    [Fact]
    public void RecursiveFindControlTakesTheFirstInTreeOrder()
    {
        Control nested = Named("x");
        Control later = Named("x");
        Control root = Named("root", Named("a", nested), later);
        // Both controls have ID x; the one under a wins, so a child is searched before a later
        // sibling.
        Assert.Same(nested, Classes.Functions.RecursiveFindControl(root, "x"));
        Assert.Null(Classes.Functions.RecursiveFindControl(root, "none"));
    }

    [Fact]
    public void SetCurrentPageIgnoresAMissingIdAndRejectsANonHyperLink()
    {
        MasterPage master = new MasterPage();
        master.Controls.Add(new Label { ID = "hlLabel" });
        // An ID that matches nothing must pass without an exception.
        Classes.Functions.SetCurrentPage(master, "hlNone");
        Assert.Throws<InvalidCastException>(() => Classes.Functions.SetCurrentPage(master, "hlLabel"));
    }

    [Fact]
    public void CheckEmailNeedsATopLevelDomain()
    {
        Assert.True(Classes.Functions.CheckEmail("first.last@example.co.uk"));
        Assert.False(Classes.Functions.CheckEmail("info@example"));
        Assert.False(Classes.Functions.CheckEmail(""));
        // Runs on a task so a slow check on 40 letters without @ fails after five seconds instead
        // of hanging.
        Task<bool> noAt = Task.Run(() => Classes.Functions.CheckEmail(new string('a', 40)));
        Assert.True(noAt.Wait(5000));
        Assert.False(noAt.Result);
    }
}
