/*
 * Exposes the five status images that InitializeComponent loads into this form's picture boxes.
 * Each getter finds its box by the Name set in the designer and returns that box's Image.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace oAlert2003
{
    public partial class UtilityForm : Form
    {
        /// <summary>
        /// Stays null here; the designer's Dispose checks for null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        public UtilityForm()
        {
            InitializeComponent();
        }        
        public System.Drawing.Image OnImage
        {
            get
            {

                // Find searches direct children only and returns an empty array when no control
                // has this Name, so indexing [0] then throws; the string must match the designer's
                // Name value.
                return ((PictureBox)this.Controls.Find("onPicBox", false)[0]).Image;
            }
        }

        public System.Drawing.Image OffImage
        {
            get
            {
                return ((PictureBox)this.Controls.Find("offPicBox", false)[0]).Image;
            }
        }

        public System.Drawing.Image OKImage
        {
            get
            {
                return ((PictureBox)this.Controls.Find("okPicBox", false)[0]).Image;
            }
        }

        public System.Drawing.Image PartialOKImage
        {
            get
            {
                return ((PictureBox)this.Controls.Find("partialOkPicBox", false)[0]).Image;
            }
        }

        public System.Drawing.Image FailImage
        {
            get
            {
                return ((PictureBox)this.Controls.Find("failPicBox", false)[0]).Image;
            }
        }
    }
}
