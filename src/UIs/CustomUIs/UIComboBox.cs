/*
 * Custom dropdown built from a real ComboBox covered by a panel that holds a label and a drawn
 * triangle; clicking the panel toggles the combo's dropdown list. Items come either from
 * BindToDataSource, as KeyValuePair<int, string> entries whose Value is drawn, or as plain items
 * drawn through ToString. A selection change copies the combo text into the label and, when
 * something is selected, reports the selected key as text through SelectedChangedCallback. On load
 * the item height is fitted to the control and the first item is chosen if none is.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CF4700ConditionConverter.UIs.Colors;

namespace CF4700ConditionConverter.UIs.CustomUIs
{
	public class UIComboBox : UIBase
	{
		/// <summary>
		/// Receives the selected Key rendered with ToString, so choosing the entry with key 2
		/// passes "2"; nothing is sent while no item is selected.
		/// </summary>
		public event Action<string> SelectedChangedCallback = null;

		/// <summary>
		/// Half-size of the dropdown triangle in pixels, so the triangle spans 6 px across and 6 px
		/// down around the picture's centre.
		/// </summary>
		private const int dropDownIconSize = 3;

		#region 初期化処理

		private IContainer components;
		private ComboBox comboBox1;
		private Panel panel1;
		private Label label1;
		private PictureBox pictureBox1;

		#region インスタンスプロパティ

		/// <summary>
		/// Passes straight through to the inner combo, so setting it raises SelectedIndexChanged
		/// and refreshes the label and callback; -1 clears the selection.
		/// </summary>
		public int SelectedIndex
		{
			get
			{
				return comboBox1.SelectedIndex;
			}
			set
			{
				comboBox1.SelectedIndex = value;
			}
		}

		#endregion

		/// <summary>
		/// インスタンス初期化.
		/// </summary>
		public UIComboBox()
		{
			InitializeComponent();

			panel1.BackColor = UIColorPallete.ActiveGreen;
			label1.ForeColor = UIColorPallete.LetterWhite;

			// The panel and its children lie over the combo and take the mouse, so their events
			// are routed to the handlers overridden below.
			panel1.MouseDown += new MouseEventHandler(UIBase_MouseDown);
			label1.MouseDown += new MouseEventHandler(UIBase_MouseDown);
			pictureBox1.MouseDown += new MouseEventHandler(UIBase_MouseDown);

			panel1.MouseEnter += new EventHandler(UIBase_MouseEnter);
			label1.MouseEnter += new EventHandler(UIBase_MouseEnter);
			pictureBox1.MouseEnter += new EventHandler(UIBase_MouseEnter);
			panel1.MouseLeave += new EventHandler(UIBase_MouseLeave);
			label1.MouseLeave += new EventHandler(UIBase_MouseLeave);
			pictureBox1.MouseLeave += new EventHandler(UIBase_MouseLeave);

			// OwnerDrawFixed paints nothing by itself and relies on this handler; bound items are
			// cast to KeyValuePair to show Value, and index -1 (no item) falls back to the combo's
			// Text.
			comboBox1.DrawItem += new DrawItemEventHandler((object sender, DrawItemEventArgs e) =>
			{
				e.DrawBackground();
				ComboBox combo = (ComboBox)sender;
				string text = "";
				if (comboBox1.DataSource != null)
				{
					text = e.Index > -1 ? ((KeyValuePair<int, string>)combo.Items[e.Index]).Value : combo.Text;
				}
				else
				{
					text = e.Index > -1 ? combo.Items[e.Index].ToString() : combo.Text;
				}

				using (SolidBrush brush = new SolidBrush(e.ForeColor))
				{
					// Centres text vertically, e.g. with 26 px bounds and 17 px text height,
					// textTop is 4.5.
					float textTop = (e.Bounds.Height - e.Graphics.MeasureString(text, combo.Font).Height) / 2;
					e.Graphics.DrawString(text, combo.Font, brush, e.Bounds.X, e.Bounds.Y + textTop);
				}
				e.DrawFocusRectangle();
			});

			pictureBox1.Paint += new PaintEventHandler((object sender, PaintEventArgs e) =>
			{
				e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
				e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
				// With the 20x32 picture the centre is (10,16), giving a downward triangle at
				// (7,13), (13,13) and (10,19).
				Point center = new Point(pictureBox1.Width / 2, pictureBox1.Height / 2);
				Point[] points = new Point[3]
					{
						new Point(center.X - dropDownIconSize, center.Y - dropDownIconSize),
						new Point(center.X + dropDownIconSize, center.Y - dropDownIconSize),
						new Point(center.X, center.Y + dropDownIconSize)
					};
				using (SolidBrush brush = new SolidBrush(UIColorPallete.DropDownIcon))
				{ e.Graphics.FillPolygon(brush, points); }
			});
		}

		/// <summary>
		/// VisibleChangedハンドラ実装.
		/// UserControlの描画時に呼ばれます。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void UIBase_Load(object sender, EventArgs e)
		{
			// Item height follows the control height minus 6, so 32 px gives 26. If items exist
			// but none is selected, index 0 is picked, which raises SelectedIndexChanged and fills
			// the label.
			comboBox1.ItemHeight = this.Height - 6;
			comboBox1.SelectedIndex = comboBox1.Items.Count > 0 && comboBox1.SelectedIndex == -1 ? 0 : comboBox1.SelectedIndex;
		}

		/// <summary>
		/// SelectedIndexChangedハンドラ実装.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The label is what the user sees, because the combo itself is hidden under the panel.
			label1.Text = comboBox1.Text;

			if (SelectedChangedCallback != null && comboBox1.SelectedItem != null)
			{
				// The cast assumes items are KeyValuePair<int, string>, which holds after
				// BindToDataSource. With no selection (-1) there is no key to report.
				SelectedChangedCallback(((KeyValuePair<int, string>)comboBox1.SelectedItem).Key.ToString());
			}
		}

		/// <summary>
		/// MouseDownハンドラ実装.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void UIBase_MouseDown(object sender, MouseEventArgs e)
		{
			// Each click flips the state, so a second click on the panel closes an open list.
			comboBox1.DroppedDown = !comboBox1.DroppedDown;
		}

		/// <summary>
		/// MouseEnterハンドラ実装.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void UIBase_MouseEnter(object sender, EventArgs e)
		{
			// The hover colour is derived from the base green; MouseLeave restores the base value.
			panel1.BackColor = UIColorPallete.ColorLighter(UIColorPallete.ActiveGreen);
		}

		/// <summary>
		/// MouseLeaveハンドラ実装.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void UIBase_MouseLeave(object sender, EventArgs e)
		{
			panel1.BackColor = UIColorPallete.ActiveGreen;
		}

		/// <summary>
		/// バインドデータ設定処理.
		/// </summary>
		/// <param name="data"></param>
		public void BindToDataSource(Dictionary<int, string> data)
		{
			// Display and value members are set before DataSource so the binding uses them from
			// the start; a BindingSource over a dictionary yields KeyValuePair<int, string> items,
			// the type DrawItem and the selection handler cast to.
			comboBox1.DisplayMember = "Value";
			comboBox1.ValueMember = "Key";
			comboBox1.DataSource = new BindingSource(data, null);
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// comboBox1
			// 
			this.comboBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.ItemHeight = 20;
			this.comboBox1.Location = new System.Drawing.Point(0, 0);
			this.comboBox1.Margin = new System.Windows.Forms.Padding(0);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(160, 26);
			this.comboBox1.TabIndex = 0;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Silver;
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
			this.panel1.Size = new System.Drawing.Size(160, 32);
			this.panel1.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Location = new System.Drawing.Point(8, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(132, 32);
			this.label1.TabIndex = 1;
			this.label1.Text = "-";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
			this.pictureBox1.Location = new System.Drawing.Point(140, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(20, 32);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// UIComboBox
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.comboBox1);
			this.Name = "UIComboBox";
			this.Size = new System.Drawing.Size(160, 32);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
