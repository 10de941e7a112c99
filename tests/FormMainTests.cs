/*
 * Tests formMain end to end against a throwaway directory tree instead of the real profile and
 * Program Files. The constructor runs afresh for each xUnit test: it builds the tree, copies
 * sidebar.exe into it and points ProgramFiles and UserProfile there, so install targets resolve
 * under root. Each test opens the form on a gadget path, clicks its buttons, then checks which
 * gadget folder received files and whether the form disposed itself.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GadgetInstaller;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

public class FormMainTests
{
    /// <summary>
    /// A random name per instance keeps each test's tree apart.
    /// </summary>
    readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    readonly string userGadgets, sharedGadgets;

    public FormMainTests()
    {
        // The asserts assume formMain derives its targets from UserProfile and ProgramFiles with
        // these suffixes.
        userGadgets = Path.Combine(root, "home/Local Settings/Application Data/Microsoft/Windows Sidebar/Gadgets");
        sharedGadgets = Path.Combine(root, "pf/Windows Sidebar/Shared Gadgets");
        Directory.CreateDirectory(Path.Combine(root, "pf/Windows Sidebar"));
        File.Copy(Path.Combine(AppContext.BaseDirectory, "sidebar.exe"), Path.Combine(root, "pf/Windows Sidebar/sidebar.exe"));
        // Environment variables are process-wide, so these must be set before any formMain is
        // constructed.
        Environment.SetEnvironmentVariable("ProgramFiles", Path.Combine(root, "pf"));
        Environment.SetEnvironmentVariable("UserProfile", Path.Combine(root, "home"));
    }

    static formMain Open(params string[] args)
    {
        formMain form = new formMain(args);
        form.Show();
        return form;
    }

    static string Gadget(string name)
    {
        return Path.Combine(AppContext.BaseDirectory, "data", name);
    }

    [Fact]
    public void ShowsTheGadgetsFileName()
    {
        formMain form = Open(Gadget("clock.gadget"));
        Assert.Equal("clock.gadget", form.Controls["labelGadgetName"].Text);
        Assert.Equal("Unknown Publisher", form.Controls["labelPublisherInfo"].Text);
        form.Close();
    }

    [Fact]
    public void ClosesWithoutAFile()
    {
        // Without a file argument, the form has disposed itself by the time Show returns.
        Assert.True(Open().IsDisposed);
    }

    [Fact]
    public void DontInstallClosesAndInstallsNothing()
    {
        formMain form = Open(Gadget("clock.gadget"));
        ((Button)form.Controls["buttonDontInstall"]).PerformClick();
        Assert.True(form.IsDisposed);
        Assert.False(Directory.Exists(userGadgets));
    }

    [Fact]
    public void InstallsACabForTheCurrentUser()
    {
        formMain form = Open(Gadget("clock.gadget"));
        ((Button)form.Controls["buttonInstall"]).PerformClick();
        // The gadget lands in a folder named after the file, extension included.
        Assert.True(File.Exists(Path.Combine(userGadgets, "clock.gadget/gadget.xml")));
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void InstallsAZipForAllUsers()
    {
        string source = Path.Combine(root, "source");
        Directory.CreateDirectory(Path.Combine(source, "en-US"));
        File.WriteAllText(Path.Combine(source, "en-US/gadget.xml"), "<gadget/>");
        string zip = Path.Combine(root, "weather.gadget");
        // Recursing keeps the en-US subfolder inside the archive.
        new FastZip().CreateZip(zip, source, true, "");
        formMain form = Open(zip);
        ((CheckBox)form.Controls["checkBoxInstallAllUsers"]).Checked = true;
        ((Button)form.Controls["buttonInstall"]).PerformClick();
        Assert.True(File.Exists(Path.Combine(sharedGadgets, "weather.gadget/en-US/gadget.xml")));
        Assert.False(Directory.Exists(userGadgets));
    }

    [Fact]
    public void ExtractsNothingFromAnUnknownFile()
    {
        string text = Path.Combine(root, "notes.gadget");
        File.WriteAllText(text, "not a cabinet");
        formMain form = Open(text);
        ((Button)form.Controls["buttonInstall"]).PerformClick();
        // Plain text is neither a cabinet nor a zip, so nothing is extracted, yet the form still
        // closes.
        Assert.False(Directory.Exists(userGadgets));
        Assert.True(form.IsDisposed);
    }
}
