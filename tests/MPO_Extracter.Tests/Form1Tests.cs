using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MPO_Extracter;
using Xunit;

// One class: the forms share one display and Form1's static fields, so these tests run one at a time.
public class Form1Tests : IDisposable
{
    readonly Form1 form = new Form1();

    public Form1Tests()
    {
        form.Show();
    }

    public void Dispose()
    {
        form.Dispose();
    }

    T Get<T>(string name) where T : Control
    {
        return (T)form.Controls[name];
    }

    void AssertEnabled(params string[] enabled)
    {
        foreach (Button button in form.Controls.OfType<Button>())
            Assert.True(enabled.Contains(button.Name) == button.Enabled, button.Name);
    }

    [Fact]
    public void StartMakesTempFolderAndEnablesOnlyLoad()
    {
        Assert.True(Directory.Exists(Form1.TEMP));
        Assert.Equal("Images: 0", Get<Label>("labelImages").Text);
        Assert.Equal("Current Image: 0", Get<Label>("labelCurrentImage").Text);
        AssertEnabled("buttonLoad");
    }
}
