using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

using PokerProfile.Data.Cards;

namespace PokerProfileBuilder.UI
{
	/// <remarks> Class creates and shows all cards </remarks>
    public class CardView : System.Windows.Forms.UserControl
    {
        #region enums
        
        /// <summary>
        /// With None, LoadImage never loads anything, even when a card is set.
        /// </summary>
        public enum PictureType : uint
        {
            None,
            Small,
            Large,
            SmallFourColorDeck,
            LargeFourColorDeck
        };
        #endregion
        
        #region fields
        
		/// <summary>
		/// Path.GetDirectoryName returns the directory without a trailing separator, so this part
		/// needs its leading separator.
		/// </summary>
		private static string pathImages = "/Images/Cards/";
        private PokerProfile.Data.Cards.Card card = null;
        private PictureType pictureType = CardView.PictureType.None;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.ComponentModel.Container components = null;
        #endregion
        
        #region constructors
        
		public CardView()
		{
			InitializeComponent();
		}
        public CardView(Card card) : this()
        {
            this.card = card;
        }
        /// <summary>
        /// The constructors assign fields directly and do not call LoadImage, so no image appears
        /// until Card or Type is set through its property.
        /// </summary>
        public CardView(Card card, PictureType pictureType) : this(card)
        {
            this.pictureType = pictureType;
        }
        #endregion
        
        #region properties

        public Card Card
        {
            get
           {
                return card;
            }
            set
            {
                card = value;
                // Loads again at once, so the new card needs an image file for the current style.
                LoadImage();
            }
        }
        public PictureType Type
        {
            get
            {
                return pictureType;
            }
            set
            {
                pictureType = value;
                LoadImage();
            }
        }
        #endregion
        
        #region methods
        
        /// <summary>
        /// Builds the path &lt;assembly directory&gt;/Images/Cards/&lt;card.Text&gt;&lt;suffix&gt;
        /// and shows it. It does nothing while card is null or the type is None. For example, a
        /// Small card gives ".../Images/Cards/" + card.Text + "_small.bmp".
        /// </summary>
        private void LoadImage()
        {
            if (card != null && pictureType != PictureType.None)
            {
                string assemblyDirectory = Assembly.GetExecutingAssembly().Location;
                assemblyDirectory = Path.GetDirectoryName(assemblyDirectory);
                assemblyDirectory = assemblyDirectory + CardView.pathImages;
                assemblyDirectory = assemblyDirectory + card.Text;
                switch(Type)
                {
                    case PictureType.Large:
                        assemblyDirectory += ".bmp";
                        break;
                    case PictureType.LargeFourColorDeck:
                        assemblyDirectory += "4.bmp";
                        break;
                    case PictureType.Small:
                        assemblyDirectory += "_small.bmp";
                        break;
                    case PictureType.SmallFourColorDeck:
                        assemblyDirectory += "4_small.bmp";
                        break;
                }
                // Setting Card or Type can throw FileNotFoundException here, and the previous
                // image then stays shown.
                if (!File.Exists(assemblyDirectory))
                {
                    throw new FileNotFoundException("Image file for the passed card not found.", assemblyDirectory);
                }
                // A new Bitmap is created on every call, and the old Image is disposed once replaced.
                Image oldImage = pictureBox1.Image;
                pictureBox1.Image = new Bitmap(assemblyDirectory);
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }
            }
        }
        #endregion
        
          #region methods for class generally

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 150);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // CardView
            // 
            this.Controls.Add(this.pictureBox1);
            this.Name = "CardView";
            this.ResumeLayout(false);

		}
		
		#endregion
		
	}
}
