using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
	public class RegionSelectorForm : Form
	{
		private uint inputId;			//Input being cropped
		private float atSeconds;		//Time of the picture shown
		private uint preview;
		private int sourceWidth;
		private int sourceHeight;
		private Rectangle selection;	//Selected region, in picture pixels
		private Point dragStart;
		private PictureBox picture;
		private Button butOK;
		private Button butCancel;

		public RegionSelectorForm()
		{
			this.picture = new PictureBox();
			this.butOK = new Button();
			this.butCancel = new Button();
			this.picture.BackColor = Color.Black;
			this.picture.Location = new Point(12, 12);
			this.picture.Size = new Size(480, 270);
			this.picture.Cursor = Cursors.Cross;
			this.picture.MouseDown += new MouseEventHandler(this.picture_MouseDown);
			this.picture.MouseMove += new MouseEventHandler(this.picture_MouseMove);
			this.picture.Paint += new PaintEventHandler(this.picture_Paint);
			this.butOK.Location = new Point(336, 294);
			this.butOK.Size = new Size(75, 23);
			this.butOK.Text = "OK";
			this.butOK.Click += new EventHandler(this.butOK_Click);
			this.butCancel.DialogResult = DialogResult.Cancel;
			this.butCancel.Location = new Point(417, 294);
			this.butCancel.Size = new Size(75, 23);
			this.butCancel.Text = "Cancel";
			this.AcceptButton = this.butOK;
			this.CancelButton = this.butCancel;
			this.ClientSize = new Size(504, 329);
			this.Controls.Add(this.picture);
			this.Controls.Add(this.butOK);
			this.Controls.Add(this.butCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Select Region";
			this.FormClosed += new FormClosedEventHandler(this.RegionSelectorForm_FormClosed);
		}

		public void Initialize(uint inputId, float atSeconds)
		{
			this.inputId = inputId;
			this.atSeconds = atSeconds;
			IntPtr info = NativeSettings.InputApi.InputGetMain(inputId);
			IntPtr adjust = NativeSettings.InputApi.InputGetAdjust(inputId);
			if (info == IntPtr.Zero || adjust == IntPtr.Zero)
			{
				NativeSettings.MessageApi.MessageDisplayLast();
				return;
			}
			NativeSettings.InputApi.InputInfo main = (NativeSettings.InputApi.InputInfo)Marshal.PtrToStructure(info, typeof(NativeSettings.InputApi.InputInfo));
			NativeSettings.IntRect crop = ((NativeSettings.InputApi.InputAdjust)Marshal.PtrToStructure(adjust, typeof(NativeSettings.InputApi.InputAdjust))).Crop;
			sourceWidth = Math.Max(1, (int)main.PosX);
			sourceHeight = Math.Max(1, (int)main.PosY);
			picture.Height = Math.Max(1, Math.Min(360, 480 * sourceHeight / sourceWidth));
			picture.Width = Math.Max(1, picture.Height * sourceWidth / sourceHeight);
			ClientSize = new Size(Math.Max(504, picture.Width + 24), picture.Height + 59);
			butOK.Location = new Point(ClientSize.Width - 168, picture.Bottom + 12);
			butCancel.Location = new Point(ClientSize.Width - 87, picture.Bottom + 12);
			selection = Rectangle.FromLTRB(ToPicture(crop.Left, picture.Width, sourceWidth), ToPicture(crop.Top, picture.Height, sourceHeight),
				picture.Width - ToPicture(crop.Right, picture.Width, sourceWidth), picture.Height - ToPicture(crop.Bottom, picture.Height, sourceHeight));
			ClosePreview();
			preview = NativeSettings.SimplePreviewApi.SimplePreviewCreateForInput(inputId, picture.Handle, (uint)picture.Width, (uint)picture.Height, 1, 0);
			picture.Invalidate();
		}

		private static int ToPicture(int value, int pictureSize, int sourceSize)
		{
			return Math.Max(0, Math.Min(pictureSize, value * pictureSize / sourceSize));
		}

		private static int ToSource(int value, int pictureSize, int sourceSize)
		{
			return value * sourceSize / pictureSize;
		}

		private void ClosePreview()
		{
			if (preview != 0)
			{
				NativeSettings.SimplePreviewApi.SimplePreviewClose(preview);
				preview = 0;
			}
		}

		private void picture_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				dragStart = e.Location;
			}
		}

		private void picture_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				int x = Math.Max(0, Math.Min(picture.Width, e.X));
				int y = Math.Max(0, Math.Min(picture.Height, e.Y));
				selection = Rectangle.FromLTRB(Math.Min(dragStart.X, x), Math.Min(dragStart.Y, y), Math.Max(dragStart.X, x), Math.Max(dragStart.Y, y));
				picture.Invalidate();
			}
		}

		private void picture_Paint(object sender, PaintEventArgs e)
		{
			if (preview != 0)
			{
				NativeSettings.SimplePreviewApi.SimplePreviewDraw(preview, atSeconds, 0, 0);
			}
			using (Pen pen = new Pen(Color.Yellow) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
			{
				e.Graphics.DrawRectangle(pen, selection.X, selection.Y, Math.Max(0, selection.Width - 1), Math.Max(0, selection.Height - 1));
			}
		}

		private void butOK_Click(object sender, EventArgs e)
		{
			IntPtr adjust = NativeSettings.InputApi.InputGetAdjust(inputId);
			if (adjust == IntPtr.Zero)
			{
				NativeSettings.MessageApi.MessageDisplayLast();
				return;
			}
			NativeSettings.InputApi.InputAdjust param = (NativeSettings.InputApi.InputAdjust)Marshal.PtrToStructure(adjust, typeof(NativeSettings.InputApi.InputAdjust));
			if (selection.Width > 0 && selection.Height > 0)
			{
				param.Crop.Left = ToSource(selection.Left, picture.Width, sourceWidth);
				param.Crop.Top = ToSource(selection.Top, picture.Height, sourceHeight);
				param.Crop.Right = Math.Min(sourceWidth - 1 - param.Crop.Left, ToSource(picture.Width - selection.Right, picture.Width, sourceWidth));
				param.Crop.Bottom = Math.Min(sourceHeight - 1 - param.Crop.Top, ToSource(picture.Height - selection.Bottom, picture.Height, sourceHeight));
				NativeSettings.InputApi.InputSetAdjust(inputId, ref param);
			}
			ClosePreview();
			DialogResult = DialogResult.OK;
			Hide();
		}

		private void RegionSelectorForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			ClosePreview();
		}
	}
}
