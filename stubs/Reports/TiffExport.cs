// Stand-in for DataDynamics ActiveReports' TIFF export (DataDynamics.ActiveReports.Export.Tiff.TiffExport):
// draws each page's text on an A4 bitmap (100 dpi) and saves the pages one under another in a single-frame TIFF
// (Mono's libgdiplus cannot add frames).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;

namespace DataDynamics.ActiveReports.Export.Tiff
{
	public class TiffExport : Component
	{
		const int Width = 827, Height = 1169, Margin = 60;

		public void Export(DataDynamics.ActiveReports.Document.Document document, string filePath)
		{
			ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders().First(c => c.MimeType == "image/tiff");
			List<Bitmap> pages = new List<Bitmap>();
			try
			{
				for (int i = 0; i < document.Pages.Count; i++)
					pages.Add(Draw(document.Pages[i].Text));
				if (pages.Count == 0)
					pages.Add(Draw(""));
				using (Bitmap all = new Bitmap(Width, pages.Sum(p => p.Height), PixelFormat.Format24bppRgb))
				{
					all.SetResolution(100, 100);
					using (Graphics g = Graphics.FromImage(all))
					{
						int y = 0;
						foreach (Bitmap p in pages)
						{
							g.DrawImageUnscaled(p, 0, y);
							y += p.Height;
							g.DrawLine(Pens.Gray, 0, y - 1, Width, y - 1);
						}
					}
					all.Save(filePath, codec, Flag(EncoderValue.LastFrame));
				}
			}
			finally
			{
				pages.ForEach(p => p.Dispose());
			}
		}

		static EncoderParameters Flag(EncoderValue value)
		{
			EncoderParameters p = new EncoderParameters(2);
			p.Param[0] = new EncoderParameter(Encoder.SaveFlag, (long)value);
			p.Param[1] = new EncoderParameter(Encoder.Compression, (long)EncoderValue.CompressionLZW);
			return p;
		}

		/// <summary>Draws a page's text on an A4 page, longer if the text needs it.</summary>
		static Bitmap Draw(string text)
		{
			using (Font font = new Font(FontFamily.GenericSansSerif, 10f))
			{
				int height;
				using (Bitmap probe = new Bitmap(1, 1))
				using (Graphics g = Graphics.FromImage(probe))
					height = Math.Max(Height, (int)g.MeasureString(text, font, Width - 2 * Margin).Height + 2 * Margin + 1);
				Bitmap bmp = new Bitmap(Width, height, PixelFormat.Format24bppRgb);
				bmp.SetResolution(100, 100);
				using (Graphics g = Graphics.FromImage(bmp))
				{
					g.Clear(Color.White);
					g.DrawString(text, font, Brushes.Black, new RectangleF(Margin, Margin, Width - 2 * Margin, height - 2 * Margin));
				}
				return bmp;
			}
		}
	}
}
