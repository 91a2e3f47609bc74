/*
 * Splits an MPO file into numbered .jpg files in a temp folder, then lets the user page through
 * them and copy them elsewhere. MPOGetImages scans the whole file for a fixed four-byte pattern
 * and cuts the bytes at each match. The static fields TEMP, fname, img and images hold the state
 * shared by every handler. Form1_Load must set TEMP before any load, because every output and
 * display path is built by plain string concatenation onto it. The navigation handlers first set
 * img and then call ChangeImage, which shows "fname - (img+1).jpg" from TEMP and sets which
 * buttons are enabled.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MPO_Extracter
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Temp folder path ending in a directory separator, assigned in Form1_Load.
        /// </summary>
        public static string TEMP;
        /// <summary>
        /// Base name of the loaded file without its extension, used as the prefix of every split
        /// file name.
        /// </summary>
        public static string fname;
        /// <summary>
        /// Zero-based index of the shown image; file numbers on disk are img + 1.
        /// </summary>
        public static int img;
        /// <summary>
        /// Number of pattern matches found by the last scan.
        /// </summary>
        public static int images;
        
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// If the dialog is cancelled, FileName stays empty, so MPOGetImages fails its existence
        /// check and logs an error.
        /// </summary>
        private void buttonLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog();
            file.Filter = "MPO Images (*.MPO)|*.MPO";
            file.ShowReadOnly = true;
            file.Multiselect = false;
            file.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop).ToString();
            file.ShowDialog();
            textBoxMPOFile.Text = file.FileName;
            textBoxLog.Text += "Loading MPO File: " + textBoxMPOFile.Text + "\r\n";
            MPOGetImages(textBoxMPOFile.Text, TEMP);
        }

        private void MPOGetImages(string filename, string savelocation, bool leftImage = true, bool rightImage = true)
        {
            // The extension test is case-insensitive because of ToLower.
            if (File.Exists(filename) && filename.ToLower().EndsWith(".mpo"))
            {
                fname = Path.GetFileNameWithoutExtension(filename);
                FileStream fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read);
                BinaryReader binaryReader = new BinaryReader(fileStream, System.Text.Encoding.Default);

                // The whole file is read into memory at once.
                int length = (Int32)binaryReader.BaseStream.Length;
                byte[] getbytes = binaryReader.ReadBytes(length);
                images = 0;
                int i;
                int[] position;
                // Stores the start offset of each match, plus one extra entry holding the file
                // length, so each image ends where the next entry begins.
                position = new int[100];
                // Stopping 7 bytes before the end keeps the i + 3 reads in bounds, and the loop
                // ends after 100 matches.
                for (i = 0; ((i < (getbytes.Length - 7)) && (images < 100)); i++)
                {
                    if ((getbytes[i + 0] == 255) && (getbytes[i + 1] == 216) && (getbytes[i + 2] == 255) && (getbytes[i + 3] == 225))
                    {
                        position[images] = i;
                        images++;
                        // Together with the loop increment, this skips ahead: after a match at
                        // offset 0, the next offset tested is 5.
                        i += 4;
                    }
                }
                // Example: matches at offsets 0 and 5000 in a 9000-byte file give {0, 5000, 9000},
                // so image 1 is bytes 0–4999 and image 2 is bytes 5000–8999.
                position[images] = length;
                binaryReader.Close(); binaryReader.Dispose();
                if (images != 0)
                {
                    textBoxLog.Text += "Found " + images + " image(s) in file.\r\nSeperating Images.\r\n";
                    // i becomes a running byte cursor that is never reset, so each file continues
                    // where the previous one ended, and any bytes before the first match go into
                    // image 1.
                    i = 0;

                    for (img = 0; img < images; img++)
                    {
                        // FileMode.Create replaces earlier output that has the same name.
                        FileStream writer = new FileStream(savelocation + fname + " - " + (img + 1) + ".jpg", FileMode.Create, FileAccess.Write);
                        BinaryWriter binarywriter = new BinaryWriter(writer, System.Text.Encoding.Default);
                        for (; i < position[img + 1]; i++)
                        {
                            binarywriter.Write(getbytes[i]);
                        }
                        binarywriter.Close();
                        binarywriter.Dispose();
                    }

                    img = 0;
                    pictureBoxCurrentImage.ImageLocation = TEMP + fname + " - " + (img + 1) + ".jpg";
                    textBoxLog.Text += "Image(s) Seperated.\r\nDisplaying Image: " + fname + " - " + (img + 1) + ".jpg\r\n";
                    labelCurrentImage.Text = "Current Image: " + (img + 1).ToString();
                    labelImages.Text = "Images: " + images.ToString();
                    buttonSaveRight.Enabled = true;
                    buttonSaveAll.Enabled = true;
                    buttonPreviousImage.Enabled = false;
                    buttonFirstImage.Enabled = false;
                    // Next and Last are enabled only when there is more than one image.
                    if (images > 1)
                    {
                        buttonNextImage.Enabled = true;
                        buttonLastImage.Enabled = true;
                    }
                    else
                    {
                        buttonNextImage.Enabled = false;
                        buttonLastImage.Enabled = false;
                    }

                }
                else
                {
                    textBoxLog.Text += "Unable to find images in specified file.\r\n";
                    buttonSaveRight.Enabled = false;
                    buttonSaveAll.Enabled = false;
                }
            }
            else
            {
                textBoxLog.Text += "Unable to load MPO File \"" + textBoxMPOFile.Text + "\" Does it exist?\r\n";
            }
        }

        /// <summary>
        /// The label and path use newImg, but button states use the field img, so callers set img
        /// first.
        /// </summary>
        private void ChangeImage(int newImg)
        {
            pictureBoxCurrentImage.ImageLocation = TEMP + fname + " - " + (newImg + 1) + ".jpg";
            textBoxLog.Text += "Displaying Image: " + fname + " - " + (newImg + 1) + ".jpg\r\n";
            labelCurrentImage.Text = "Current Image: " + (newImg + 1).ToString();

            if (img == (images - 1))
            {
                buttonNextImage.Enabled = false;
                buttonLastImage.Enabled = false;
            }
            else
            {
                buttonNextImage.Enabled = true;
                buttonLastImage.Enabled = true;
            }

            if (img == 0)
            {
                buttonPreviousImage.Enabled = false;
                buttonFirstImage.Enabled = false;
            }
            else
            {
                buttonPreviousImage.Enabled = true;
                buttonFirstImage.Enabled = true;
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Must run before any load, because MPOGetImages and ChangeImage prefix every path
            // with TEMP.
            TEMP = Path.GetTempPath() + "MPO" + Path.DirectorySeparatorChar;
            if (!Directory.Exists(TEMP))
            {
                Directory.CreateDirectory(TEMP);
            }
            pictureBoxCurrentImage.SizeMode = PictureBoxSizeMode.StretchImage;

        }

        private void buttonNextImage_Click(object sender, EventArgs e)
        {
            img++;
            ChangeImage(img);
        }

        private void buttonPreviousImage_Click(object sender, EventArgs e)
        {
            img--;
            ChangeImage(img);
        }

        private void textBoxLog_TextChanged(object sender, EventArgs e)
        {
            // Moving the caret to the end keeps the newest log line in view.
            textBoxLog.SelectionStart = textBoxLog.Text.Length;
            textBoxLog.ScrollToCaret();
        }

        private void buttonFirstImage_Click(object sender, EventArgs e)
        {
            img = 0;
            ChangeImage(img);
        }

        private void buttonLastImage_Click(object sender, EventArgs e)
        {
            // Sets img to the last index before redrawing.
            img = images - 1;
            ChangeImage(img);
        }

        /// <summary>
        /// Copies the file currently shown (ImageLocation) to the chosen path, offering the
        /// matching temp file name as the default.
        /// </summary>
        private void buttonSaveRight_Click(object sender, EventArgs e)
        {
            string saveLocation; 
            SaveFileDialog file = new SaveFileDialog();
            file.Filter = "JPG Images (*.JPG)|*.JPG";
            file.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop).ToString();
            file.OverwritePrompt = true;
            file.FileName = fname + " - " + (img + 1) + ".jpg";
            // A cancelled dialog gives an empty string, which is logged instead of copied.
            saveLocation = file.ShowDialog() == DialogResult.OK ? file.FileName : "";
            try
            {
                if (!string.IsNullOrEmpty(saveLocation))
                {
                    System.IO.File.Copy(pictureBoxCurrentImage.ImageLocation, saveLocation, true);
                    textBoxLog.Text += "Saved Image: " + saveLocation + "\r\n";
                }
                else
                {
                    textBoxLog.Text += "Please enter a file name.\r\n";
                }
            }
            catch (Exception fail)
            {
                // Any exception from the copy, with its full text, is appended to the log instead
                // of being thrown.
                textBoxLog.Text += "ERROR SAVING IMAGE: " + saveLocation + "\r\n" + fail + "\r\n";
            }
        }

        private void buttonSaveAll_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            if (folder.ShowDialog() == DialogResult.OK)
            {
                // Numbers run from 1 to images, which matches the names MPOGetImages wrote, and
                // existing files in the target folder are overwritten.
                for (int n = 1; n <= images; n++)
                {
                    File.Copy(TEMP + fname + " - " + n + ".jpg", Path.Combine(folder.SelectedPath, fname + " - " + n + ".jpg"), true);
                }
                textBoxLog.Text += "Saved All Images: " + folder.SelectedPath + "\r\n";
            }
        }

        private void linkLabelWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the link through the shell's default handler.
            System.Diagnostics.Process.Start("http://www.teldavik.example/");
        }
    }
}
