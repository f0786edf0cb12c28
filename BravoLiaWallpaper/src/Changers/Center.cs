using System;
using System.Xml;
using System.Drawing;

namespace BravoLia.Wallpaper.Changers
{
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.wallpaper-vendor.example/Wallpaper/Selection/6/0/1", IsNullable=false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.wallpaper-vendor.example/Wallpaper/Selection/6/0/1")]
	public class CenterChangerData 
	{	
		private bool sameOfForegroundField;
		private int borderField;
		private string backgroundPictureField;

		public CenterChangerData() {
			sameOfForegroundField = false;
			borderField = 20;
		}
	
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool SameOfForeground {
			get {
				return this.sameOfForegroundField;
			}
			set {
				this.sameOfForegroundField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(20)]
		public int border {
			get {
				return this.borderField;
			}
			set {
				this.borderField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string BackgroundPicture {
			get {
				return this.backgroundPictureField;
			}
			set {
				this.backgroundPictureField = value;
			}
		}
	}


	/// <summary>
	/// This wallpaper changers set the images on the desktop
	/// </summary>
	public class CenterChanger:
		BravoLia.Wallpaper.Changers.ChangersCommon<CenterChangerData>,
		BravoLia.Wallpaper.IChanger
	{
		private const string WATERMARK = "www.wallpaper-vendor.example - the automatic wallpaper changer";

		public CenterChanger() {
			this.LoadState();
		}

		public override void ResetState() {
			//the changer should be in the ready state to make a preview
			data = new CenterChangerData();
			//set the correct default background picutre
			data.BackgroundPicture = AppDomain.CurrentDomain.BaseDirectory + "Images/bg_blue.jpg";
		}

		public System.Drawing.Bitmap GetPreviewBitmap(int screenwidth, int screenheigth, BravoLia.Wallpaper.Common.Last100 filelist) {
			try {
				
				Bitmap picture = BravoLia.Wallpaper.Common.ImageLoader.Load(filelist.Wallpaper[0].Value);
                               
                int width,height;
                width = screenwidth - screenwidth * data.border / 100;
                height = screenheigth - screenheigth * data.border / 100;
               
                Bitmap foreground = FixedSize(picture, width, height , RESIZEMETHOD.RT_FIT);

                Bitmap wallpaper;

                if (data.SameOfForeground) {
                    ConvMatrix m = new ConvMatrix();
                    m.Set(1, 1, 1, 1, 8, 1, 1, 1, 1, 16, 0);           
                    Bitmap background = FixedSize(picture, screenwidth, screenheigth, RESIZEMETHOD.RT_FIT_FILL);
                    Conv3x3(background, m); Conv3x3(background, m); Conv3x3(background, m); Conv3x3(background, m); Conv3x3(background, m);
                    Conv3x3(background, m); Conv3x3(background, m); Conv3x3(background, m); Conv3x3(background, m); Conv3x3(background, m);
                    Conv3x3(background, m); Conv3x3(background, m); Conv3x3(background, m); 

                    System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(background);
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                    //background bitmap
                    Rectangle r = new Rectangle((screenwidth - foreground.Width) / 2, (screenheigth - foreground.Height) / 2, foreground.Width, foreground.Height);
                    r.X -= 12;
                    r.Y -= 12;
                    r.Width += 24;
                    r.Height += 24;

                    graphics.FillRectangle(Brushes.Black, r);
                    graphics.DrawRectangle(Pens.White, r);

                    Font f = new Font("Arial Narrow", 8);
                    SizeF s = graphics.MeasureString(WATERMARK, f);
                    graphics.DrawString(WATERMARK, f, Brushes.White, new Point(r.X + 1 + (r.Width - (int)s.Width) / 2, r.Y - 1));
                    f.Dispose();
                    graphics.Dispose();

                    wallpaper = background;
                }else if (data.BackgroundPicture != null && data.BackgroundPicture != "") {

					Bitmap background;
					using (Bitmap loaded = BravoLia.Wallpaper.Common.ImageLoader.Load(data.BackgroundPicture))
						background = FixedSize(loaded, screenwidth, screenheigth, RESIZEMETHOD.RT_FIT_FILL);
                    
                    System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(background);
					graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                    //background bitmap
                    Rectangle r = new Rectangle((screenwidth - foreground.Width) / 2, (screenheigth - foreground.Height) / 2, foreground.Width, foreground.Height);
                    r.X -= 12;
                    r.Y -= 12;
                    r.Width += 24;
                    r.Height += 24;

                    graphics.FillRectangle(Brushes.White, r);
                    graphics.DrawRectangle(Pens.Black, r);

                    Font f = new Font("Arial Narrow", 8);
                    SizeF s = graphics.MeasureString(WATERMARK, f);
                    graphics.DrawString(WATERMARK, f, Brushes.Black, new Point(r.X + 1 + (r.Width - (int)s.Width) / 2, r.Y - 1));
                    f.Dispose();
                    graphics.Dispose();

                    wallpaper = background;
                } else {
                    wallpaper = new Bitmap(screenwidth, screenheigth);
                }

                System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(wallpaper);
                g.DrawImage(foreground, new Point((screenwidth - foreground.Width) / 2, (screenheigth - foreground.Height) / 2));
                g.Dispose();
                foreground.Dispose();
                picture.Dispose();

                return wallpaper;
			} catch (Exception e) { 
				WallpaperException.DebugWrite(e);
				return null;
			}
		}

		public System.Drawing.Bitmap GetBitmap(BravoLia.Wallpaper.Common.Last100 filelist) {
			return GetPreviewBitmap(
				System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width,
				System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height,
				filelist
			);
		}

		/// <summary>
		/// Get the description string
		/// </summary>
		public string Description {
			get { return "Center"; }
		}

		/// <summary>
		/// Get a long descipriion for this wallpaper changer
		/// </summary>
		public string LongDescription {
			get { return "Center and scale your pictures on the desktop, with a neutral/customizable background."; }
		}

		/// <summary>
		/// Get the icon of this wallpaper changer
		/// </summary>
		public System.Drawing.Icon Icon {
			get { return BravoLia.Wallpaper.Changers.Resources.CenterChanger; }
		}

		/// <summary>
		/// To string methos override
		/// </summary>
		public override string ToString() {
			return Description;
		}
		
		/// <summary>
		/// this method show the dialog to configure the plugin
		/// </summary>
		public System.Windows.Forms.DialogResult ShowSettingsDialog(BravoLia.Wallpaper.Common.Last100 filelist) {
			this.SaveState();
			using (var f = new CenterChangerSettings(this, filelist)) {
				f.ShowDialog();

				if (f.DialogResult != System.Windows.Forms.DialogResult.OK)
					this.LoadState();

				return f.DialogResult;
			}
		}
	}
}
