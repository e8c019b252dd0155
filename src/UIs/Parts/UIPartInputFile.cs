using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CF4700ConditionConverter.UIs.Colors;
using CF4700ConditionConverter.UIs.CustomUIs;
using CF4700ConditionConverter.Utilities;

namespace CF4700ConditionConverter.UIs.Parts
{
	/// <summary>
	/// Row for one of the five panel files: the kind's name, a path label that turns editable, a
	/// browse button, and drag-and-drop on every child control.
	/// </summary>
	public class UIPartInputFile : UIBase
	{
		#region 初期化処理

		private IContainer components;
		private Panel panel1;
		private Label labelFileType;
		private UIPushButton uiPushButton1;
		private PictureBox pictureBox1;
		private UILabelTextBox uiLabelTextBox1;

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
			this.panel1 = new System.Windows.Forms.Panel();
			this.uiLabelTextBox1 = new CF4700ConditionConverter.UIs.CustomUIs.UILabelTextBox();
			this.labelFileType = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.uiPushButton1 = new CF4700ConditionConverter.UIs.CustomUIs.UIPushButton();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.AllowDrop = true;
			this.panel1.BackColor = System.Drawing.Color.Gray;
			this.panel1.Controls.Add(this.uiLabelTextBox1);
			this.panel1.Controls.Add(this.labelFileType);
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Controls.Add(this.uiPushButton1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(16, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(448, 40);
			this.panel1.TabIndex = 0;
			// 
			// uiLabelTextBox1
			// 
			this.uiLabelTextBox1.AllowDrop = true;
			this.uiLabelTextBox1.BackColor = System.Drawing.Color.Transparent;
			this.uiLabelTextBox1.DisplayText = "";
			this.uiLabelTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uiLabelTextBox1.EmptyValueMessage = null;
			this.uiLabelTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uiLabelTextBox1.FontColorLabelDefault = System.Drawing.Color.Empty;
			this.uiLabelTextBox1.FontColorLabelEmpty = System.Drawing.Color.Empty;
			this.uiLabelTextBox1.FontSizeLabel = 10F;
			this.uiLabelTextBox1.FontSizeTextBox = 9F;
			this.uiLabelTextBox1.Location = new System.Drawing.Point(88, 0);
			this.uiLabelTextBox1.Margin = new System.Windows.Forms.Padding(0);
			this.uiLabelTextBox1.Name = "uiLabelTextBox1";
			this.uiLabelTextBox1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.uiLabelTextBox1.Size = new System.Drawing.Size(312, 40);
			this.uiLabelTextBox1.TabIndex = 6;
			// 
			// labelFileType
			// 
			this.labelFileType.AllowDrop = true;
			this.labelFileType.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelFileType.Font = new System.Drawing.Font("Segoe UI Light", 10F);
			this.labelFileType.Location = new System.Drawing.Point(0, 0);
			this.labelFileType.Name = "labelFileType";
			this.labelFileType.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
			this.labelFileType.Size = new System.Drawing.Size(88, 40);
			this.labelFileType.TabIndex = 7;
			this.labelFileType.Text = "Layout";
			this.labelFileType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
			this.pictureBox1.Location = new System.Drawing.Point(400, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(8, 40);
			this.pictureBox1.TabIndex = 5;
			this.pictureBox1.TabStop = false;
			// 
			// uiPushButton1
			// 
			this.uiPushButton1.AllowDrop = true;
			this.uiPushButton1.BackColor = System.Drawing.Color.DimGray;
			this.uiPushButton1.ButtonColor = System.Drawing.Color.DimGray;
			this.uiPushButton1.Dock = System.Windows.Forms.DockStyle.Right;
			this.uiPushButton1.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uiPushButton1.FontSizeLabel = 14F;
			this.uiPushButton1.LabelColor = System.Drawing.SystemColors.ControlText;
			this.uiPushButton1.LabelText = "...";
			this.uiPushButton1.Location = new System.Drawing.Point(408, 0);
			this.uiPushButton1.Margin = new System.Windows.Forms.Padding(0);
			this.uiPushButton1.Name = "uiPushButton1";
			this.uiPushButton1.Size = new System.Drawing.Size(40, 40);
			this.uiPushButton1.SupportLongPress = false;
			this.uiPushButton1.TabIndex = 1;
			// 
			// UIPartInputFile
			// 
			this.AllowDrop = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.panel1);
			this.Name = "UIPartInputFile";
			this.Padding = new System.Windows.Forms.Padding(16, 0, 16, 1);
			this.Size = new System.Drawing.Size(480, 41);
			this.MouseLeave += new System.EventHandler(this.UIPartInputFile_MouseLeave);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.UIPartInputFile_DragDrop);
			this.DragLeave += new System.EventHandler(this.UIPartInputFile_DragLeave);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.UIPartInputFile_DragEnter);
			this.MouseEnter += new System.EventHandler(this.UIPartInputFile_MouseEnter);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		#region インターフェース部品イベントプロパティ

		public event Action<object, DragEventArgs> DragEnterCallback = null;
		public event Action<object, EventArgs> DragLeaveCallback = null;
		public event Action<object, DragEventArgs> DragDropCallback = null;

		#endregion

		#region インスタンスプロパティ

		/// <summary>
		/// この行が扱うファイルの種別. The kind's name is shown at the left of the row.
		/// </summary>
		public FileTypes FileType
		{
			get
			{
				return fileType;
			}
			set
			{
				fileType = value;
				labelFileType.Text = value.ToString();
			}
		}
		private FileTypes fileType;

		#endregion

		private Color DefaultTextBoxColor;

		/// <summary>
		/// インスタンス初期化.
		/// </summary>
		public UIPartInputFile()
		{
			InitializeComponent();

			panel1.BackColor = Color.Transparent;
			uiPushButton1.ButtonColor = UIColorPallete.TileDark;
			uiPushButton1.LabelColor = UIColorPallete.LetterGray;
			labelFileType.ForeColor = UIColorPallete.LetterGray;
			uiLabelTextBox1.BackColor = UIColorPallete.TextBoxDark;

			uiLabelTextBox1.FontColorLabelDefault = UIColorPallete.LetterWhite;
			uiLabelTextBox1.FontColorLabelEmpty = UIColorPallete.LetterBlue;
			DefaultTextBoxColor = uiLabelTextBox1.BackColor;

			uiLabelTextBox1.EmptyValueMessage = Properties.Resources.UILabelTextBoxFilePathEmpty;

			#region パーツ部に対するマウスドラッグドロップイベント適用

			panel1.DragEnter += new DragEventHandler(UIPartInputFile_DragEnter);
			labelFileType.DragEnter += new DragEventHandler(UIPartInputFile_DragEnter);
			uiPushButton1.DragEnter += new DragEventHandler(UIPartInputFile_DragEnter);
			uiLabelTextBox1.DragEnter += new DragEventHandler(UIPartInputFile_DragEnter);

			panel1.DragDrop += new DragEventHandler(UIPartInputFile_DragDrop);
			labelFileType.DragDrop += new DragEventHandler(UIPartInputFile_DragDrop);
			uiPushButton1.DragDrop += new DragEventHandler(UIPartInputFile_DragDrop);
			uiLabelTextBox1.DragDrop += new DragEventHandler(UIPartInputFile_DragDrop);

			panel1.DragLeave += new EventHandler(UIPartInputFile_DragLeave);
			labelFileType.DragLeave += new EventHandler(UIPartInputFile_DragLeave);
			uiPushButton1.DragLeave += new EventHandler(UIPartInputFile_DragLeave);
			uiLabelTextBox1.DragLeave += new EventHandler(UIPartInputFile_DragLeave);

			labelFileType.MouseDown += new MouseEventHandler(UIBase_MouseDown);

			panel1.MouseEnter += new EventHandler(UIPartInputFile_MouseEnter);
			labelFileType.MouseEnter += new EventHandler(UIPartInputFile_MouseEnter);

			panel1.MouseLeave += new EventHandler(UIPartInputFile_MouseLeave);
			labelFileType.MouseLeave += new EventHandler(UIPartInputFile_MouseLeave);

			#endregion

			// The typed text goes to uIOperator, which then sends ConvertFileInput back to
			// refresh this display.
			uiLabelTextBox1.ValueInputCallback += () =>
			{
				uIOperator.SetCF4500File(FileType, uiLabelTextBox1.DisplayText);
			};

			uiPushButton1.PushedCallback += () =>
			{
				uIOperator.OpenInputFileSelectDialog(FileType);
			};
		}

		/// <summary>
		/// UI通知受信処理.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void uIOperator_EventRequestToUI(object sender, ExtendedEventArgs e)
		{
			base.uIOperator_EventRequestToUI(sender, e);

			switch (e.EventType)
			{
				case EventTypes.ConvertFileInput:
					uiLabelTextBox1.DisplayText = uIOperator.GetCF4500File(FileType);
					// Clears any glow colour left over from a drag once a file is accepted.
					uiLabelTextBox1.BackColor = DefaultTextBoxColor;
					break;
			}
		}

		/// <summary>
		/// ドラッグドロップハンドラ実装.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void UIPartInputFile_DragEnter(object sender, DragEventArgs e)
		{
			if (DragEnterCallback != null)
			{
				DragEnterCallback(sender, e);
			}
		}

		/// <summary>
		/// ドラッグドロップハンドラ実装.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void UIPartInputFile_DragLeave(object sender, EventArgs e)
		{
			if (DragLeaveCallback != null)
			{
				DragLeaveCallback(sender, e);
			}
		}

		/// <summary>
		/// MouseEnterハンドラ実装.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void UIPartInputFile_MouseEnter(object sender, System.EventArgs e)
		{
			uiLabelTextBox1.SetColorGlowLabel();
		}

		/// <summary>
		/// MouseLeaveハンドラ実装.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void UIPartInputFile_MouseLeave(object sender, EventArgs e)
		{
			uiLabelTextBox1.SetColorDefaultLabel();
		}

		/// <summary>
		/// ドラッグドロップハンドラ実装.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void UIPartInputFile_DragDrop(object sender, DragEventArgs e)
		{
			if (DragDropCallback != null)
			{
				DragDropCallback(sender, e);
			}
			uiLabelTextBox1.SetActiveLabel();
		}

		/// <summary>
		/// MouseDownハンドラ実装.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void UIBase_MouseDown(object sender, MouseEventArgs e)
		{
			uiLabelTextBox1.SetActiveLabel();
		}

		/// <summary>
		/// 枠色変更(Glow)処理.
		/// </summary>
		public void SetColorGlowPanel()
		{
			uiLabelTextBox1.BackColor = UIColorPallete.ColorLighter(DefaultTextBoxColor);
		}

		/// <summary>
		/// 枠色変更(Default)処理.
		/// </summary>
		public void SetColorDefaultPanel()
		{
			uiLabelTextBox1.BackColor = DefaultTextBoxColor;
		}
	}
}
