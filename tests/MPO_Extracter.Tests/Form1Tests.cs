/*
 * Drives Form1 through its buttons as a user would, then checks the files it writes under
 * Form1.TEMP, its labels, its log text and which buttons are enabled. Each test builds small
 * JPEGs, joins them into an .mpo file in a fresh temp folder and clicks Load. Click answers any
 * modal dialog from a timer, because PerformClick does not return until the dialog closes. A count
 * of the picture box's completed loads lets Click wait until an image has finished loading. xUnit
 * creates a new instance for every test, so each test gets its own form and folder, and Dispose
 * removes both.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MPO_Extracter;
using Xunit;

// One class: the forms share one display and Form1's static fields, so these tests run one at a time.
public class Form1Tests : IDisposable
{
    readonly Form1 form = new Form1();
    /// <summary>
    /// Random folder that holds this test's .mpo files and save targets; the recursive delete in
    /// Dispose also removes anything saved into it.
    /// </summary>
    readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
    /// <summary>
    /// Click compares this count with its value before a click to learn that a new image finished
    /// loading.
    /// </summary>
    int pictures;

    public Form1Tests()
    {
        form.Show();
        Get<PictureBox>("pictureBoxCurrentImage").LoadCompleted += (s, e) => pictures++;
    }

    public void Dispose()
    {
        form.Dispose();
        Directory.Delete(dir, true);
    }

    string Log
    {
        get { return Get<TextBox>("textBoxLog").Text; }
    }

    // JPEGs as a camera writes them: an Exif APP1 segment (FF E1) right after FF D8.
    static byte[][] Jpegs(int count)
    {
        // Image n is 8n by 6n pixels with a colour that depends on n, so the images' bytes differ;
        // a count of 3 gives sizes 8x6, 16x12 and 24x18.
        return Enumerable.Range(1, count).Select(n =>
        {
            using (var bitmap = new Bitmap(8 * n, 6 * n))
            using (var stream = new MemoryStream())
            {
                using (var g = Graphics.FromImage(bitmap))
                    g.Clear(Color.FromArgb(40 * n, 255 - 40 * n, 90));
                bitmap.Save(stream, ImageFormat.Jpeg);
                byte[] jpeg = stream.ToArray();
                // The length field 0x0008 counts its own two bytes, the four bytes of "Exif" and
                // the two zeros: 2 + 4 + 2 = 8.
                byte[] exif = { 0xFF, 0xE1, 0x00, 0x08, (byte)'E', (byte)'x', (byte)'i', (byte)'f', 0, 0 };
                // The segment goes right after the two SOI bytes, so every image starts FF D8 FF
                // E1.
                return jpeg.Take(2).Concat(exif).Concat(jpeg.Skip(2)).ToArray();
            }
        }).ToArray();
    }

    string Mpo(string name, byte[][] jpegs)
    {
        string path = Path.Combine(dir, name);
        // The .mpo written here is just the JPEGs back to back, with nothing added between them.
        File.WriteAllBytes(path, jpegs.SelectMany(j => j).ToArray());
        return path;
    }

    // Clicks a button; a dialog it opens is given fileName and answered with its button "answer".
    // Returns the file name that the dialog proposed.
    string Click(string button, string answer = null, string fileName = null)
    {
        string proposed = null;
        // The load count and the old ImageLocation let the wait loop below tell whether this click
        // started loading a new image.
        int before = pictures;
        PictureBox picture = Get<PictureBox>("pictureBoxCurrentImage");
        string location = picture.ImageLocation;
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            // The newest open form is the dialog; until it appears the tick returns and the timer
            // keeps firing, since the dialog's own message loop runs while PerformClick blocks.
            Form dialog = Application.OpenForms[Application.OpenForms.Count - 1];
            if (dialog == form)
                return;
            timer.Stop();
            Control[] controls = Descendants(dialog);
            // Only file dialogs have an editable name box, which is how they are told apart from
            // the folder dialog in the branch below.
            ComboBox name = controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            if (name != null)
            {
                proposed = name.Text;
                if (fileName != null)
                    name.Text = fileName;
            }
            else if (fileName != null)
            {
                // Mono's FolderBrowserDialog has no field to type in: its tree knows the dialog, which takes the folder.
                TreeView tree = controls.OfType<TreeView>().First();
                ((FolderBrowserDialog)tree.GetType().GetField("parentDialog", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree)).SelectedPath = fileName;
            }
            // The answer must match a button's text exactly; First throws if no button has that
            // text.
            controls.OfType<Button>().First(b => b.Text == answer).PerformClick();
        };
        // With no answer no dialog is expected, so the timer is never started.
        if (answer != null)
            timer.Start();
        Get<Button>(button).PerformClick();
        timer.Dispose();
        // Mono's PictureBox loads ImageLocation asynchronously; let it finish before the next click.
        for (int n = 0; n < 500 && pictures == before && picture.ImageLocation != location; n++)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(10);
        }
        return proposed;
    }

    static Control[] Descendants(Control control)
    {
        // Flattens the whole control tree depth first, each control listed before its children.
        return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c))).ToArray();
    }

    T Get<T>(string name) where T : Control
    {
        // Looks only at the form's direct children; a name that is not one of them gives null.
        return (T)form.Controls[name];
    }

    void AssertEnabled(params string[] enabled)
    {
        // Each button must be enabled exactly when it is listed; the button's name is the failure
        // message.
        foreach (Button button in form.Controls.OfType<Button>())
            Assert.True(enabled.Contains(button.Name) == button.Enabled, button.Name);
    }

    [Fact]
    public void StartMakesTempFolderAndEnablesOnlyLoad()
    {
        // Paths below append file names straight to TEMP, so TEMP must end with a separator.
        Assert.True(Directory.Exists(Form1.TEMP));
        Assert.Equal("Images: 0", Get<Label>("labelImages").Text);
        Assert.Equal("Current Image: 0", Get<Label>("labelCurrentImage").Text);
        AssertEnabled("buttonLoad");
    }

    [Fact]
    public void LoadSplitsMpoIntoItsJpegs()
    {
        byte[][] jpegs = Jpegs(3);
        Click("buttonLoad", "Open", Mpo("three.mpo", jpegs));

        for (int n = 0; n < 3; n++)
            Assert.Equal(jpegs[n], File.ReadAllBytes(Form1.TEMP + "three - " + (n + 1) + ".jpg"));
        Assert.Equal("Images: 3", Get<Label>("labelImages").Text);
        Assert.Equal("Current Image: 1", Get<Label>("labelCurrentImage").Text);
        Assert.Contains("Found 3 image(s) in file.", Log);
        AssertEnabled("buttonLoad", "buttonNextImage", "buttonLastImage", "buttonSaveRight", "buttonSaveAll");
    }

    [Fact]
    public void LoadLogsCancelledDialogAndFileWithoutImages()
    {
        Click("buttonLoad", "Cancel");
        Assert.Contains("Unable to load MPO File", Log);

        // These bytes start with SOI and an APP0 marker but lack the FF D8 FF E1 start the
        // generated images carry, and the load is expected to find nothing.
        File.WriteAllBytes(Path.Combine(dir, "none.mpo"), new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3, 4, 5, 6, 7, 8 });
        Click("buttonLoad", "Open", Path.Combine(dir, "none.mpo"));
        Assert.Contains("Unable to find images in specified file.", Log);
        AssertEnabled("buttonLoad");
    }

    [Fact]
    public void BrowsingShowsEachImageWithItsButtons()
    {
        Click("buttonLoad", "Open", Mpo("three.mpo", Jpegs(3)));
        // Each step lists the buttons expected besides the three that stay enabled; the first
        // image disables Previous and First, the last disables Next and Last.
        var steps = new[]
        {
            new { button = "buttonNextImage", shown = 2, enabled = new[] { "buttonPreviousImage", "buttonFirstImage", "buttonNextImage", "buttonLastImage" } },
            new { button = "buttonLastImage", shown = 3, enabled = new[] { "buttonPreviousImage", "buttonFirstImage" } },
            new { button = "buttonPreviousImage", shown = 2, enabled = new[] { "buttonPreviousImage", "buttonFirstImage", "buttonNextImage", "buttonLastImage" } },
            new { button = "buttonFirstImage", shown = 1, enabled = new[] { "buttonNextImage", "buttonLastImage" } },
        };
        foreach (var step in steps)
        {
            Click(step.button);
            Assert.Equal("Current Image: " + step.shown, Get<Label>("labelCurrentImage").Text);
            Assert.Equal(Form1.TEMP + "three - " + step.shown + ".jpg", Get<PictureBox>("pictureBoxCurrentImage").ImageLocation);
            AssertEnabled(step.enabled.Concat(new[] { "buttonLoad", "buttonSaveRight", "buttonSaveAll" }).ToArray());
        }
    }

    [Fact]
    public void SaveImageWritesShownImageToChosenFile()
    {
        byte[][] jpegs = Jpegs(3);
        Click("buttonLoad", "Open", Mpo("three.mpo", jpegs));
        Click("buttonNextImage");
        string path = Path.Combine(dir, "chosen.jpg");

        // The save dialog proposes the temp name of the image shown, here the second.
        Assert.Equal("three - 2.jpg", Click("buttonSaveRight", "Save", path));
        Assert.Equal(jpegs[1], File.ReadAllBytes(path));
        Assert.Contains("Saved Image: " + path, Log);
    }

    [Fact]
    public void SaveCancelledWritesNothing()
    {
        Click("buttonLoad", "Open", Mpo("three.mpo", Jpegs(3)));

        // The name the cancelled dialog proposed is relative, so File.Exists checks the working
        // directory.
        Assert.False(File.Exists(Click("buttonSaveRight", "Cancel")));
        Assert.Contains("Please enter a file name.", Log);

        Click("buttonSaveAll", "Cancel");
        Assert.False(File.Exists("three - 1.jpg"));
        Assert.DoesNotContain("Saved All Images", Log);
    }

    [Fact]
    public void SaveAllWritesEveryImageToChosenFolder()
    {
        byte[][] jpegs = Jpegs(3);
        Click("buttonLoad", "Open", Mpo("three.mpo", jpegs));
        string folder = Directory.CreateDirectory(Path.Combine(dir, "all")).FullName;

        // The folder is set through the tree's dialog before OK is clicked.
        Click("buttonSaveAll", "OK", folder);
        for (int n = 0; n < 3; n++)
            Assert.Equal(jpegs[n], File.ReadAllBytes(Path.Combine(folder, "three - " + (n + 1) + ".jpg")));
        Assert.Contains("Saved All Images: " + folder, Log);
    }
}
