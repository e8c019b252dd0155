/*
 * Folder-input row made of a label-combo for the path and a "..." button, with drag-and-drop and
 * hover handling spread over the row and its children. The combo's choices are fetched from
 * FileAgent.GetCF4500Folders whenever the combo asks for them. A typed or chosen value goes to
 * uIOperator.SetCF4500Folder, and the button asks uIOperator to open a folder dialog. Drag events
 * from the row or any child are passed unchanged to the public callbacks, and a drop also switches
 * the combo to its active label. When uIOperator raises ConvertFolderInput, the combo shows the
 * operator's folder and its background returns to the default.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CF4700ConditionConverter.UIs.Colors;
using CF4700ConditionConverter.UIs.CustomUIs;
using CF4700ConditionConverter.Utilities;

namespace CF4700ConditionConverter.UIs.Parts
{
	public class UIPartInputFolder : UIBase
	{
		#region 初期化処理

		private IContainer components;
		private Panel panel1;
		private UIPushButton uiPushButton1;
		private PictureBox pictureBox1;
		private UILabelComboBox uiLabelComboBox1;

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
			this.uiLabelComboBox1 = new CF4700ConditionConverter.UIs.CustomUIs.UILabelComboBox();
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
			this.panel1.Controls.Add(this.uiLabelComboBox1);
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Controls.Add(this.uiPushButton1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(16, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(448, 48);
			this.panel1.TabIndex = 0;
			// 
			// uiLabelComboBox1
			// 
			this.uiLabelComboBox1.AllowDrop = true;
			this.uiLabelComboBox1.BackColor = System.Drawing.Color.Transparent;
			this.uiLabelComboBox1.DisplayText = "";
			this.uiLabelComboBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uiLabelComboBox1.EmptyValueMessage = null;
			this.uiLabelComboBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uiLabelComboBox1.FontColorLabelDefault = System.Drawing.Color.Empty;
			this.uiLabelComboBox1.FontColorLabelEmpty = System.Drawing.Color.Empty;
			this.uiLabelComboBox1.FontSizeComboBox = 9F;
			this.uiLabelComboBox1.FontSizeLabel = 10F;
			this.uiLabelComboBox1.Location = new System.Drawing.Point(0, 0);
			this.uiLabelComboBox1.Margin = new System.Windows.Forms.Padding(0);
			this.uiLabelComboBox1.Name = "uiLabelComboBox1";
			this.uiLabelComboBox1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.uiLabelComboBox1.Size = new System.Drawing.Size(392, 48);
			this.uiLabelComboBox1.TabIndex = 6;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
			this.pictureBox1.Location = new System.Drawing.Point(392, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(8, 48);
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
			this.uiPushButton1.FontSizeLabel = 18F;
			this.uiPushButton1.LabelColor = System.Drawing.SystemColors.ControlText;
			this.uiPushButton1.LabelText = "...";
			this.uiPushButton1.Location = new System.Drawing.Point(400, 0);
			this.uiPushButton1.Margin = new System.Windows.Forms.Padding(0);
			this.uiPushButton1.Name = "uiPushButton1";
			this.uiPushButton1.Size = new System.Drawing.Size(48, 48);
			this.uiPushButton1.SupportLongPress = false;
			this.uiPushButton1.TabIndex = 1;
			// 
			// UIPartInputFolder
			// 
			this.AllowDrop = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.panel1);
			this.Name = "UIPartInputFolder";
			this.Padding = new System.Windows.Forms.Padding(16, 0, 16, 1);
			this.Size = new System.Drawing.Size(480, 49);
			this.MouseLeave += new System.EventHandler(this.UIPartInputFolder_MouseLeave);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.UIPartInputFolder_DragDrop);
			this.DragLeave += new System.EventHandler(this.UIPartInputFolder_DragLeave);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.UIPartInputFolder_DragEnter);
			this.MouseEnter += new System.EventHandler(this.UIPartInputFolder_MouseEnter);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		#region インターフェース部品イベントプロパティ

		/// <summary>
		/// The drag events are only forwarded: this control never inspects the dragged data or sets
		/// e.Effect, so accepting a drop is up to the DragEnterCallback subscriber.
		/// </summary>
		public event Action<object, DragEventArgs> DragEnterCallback = null;
		public event Action<object, EventArgs> DragLeaveCallback = null;
		public event Action<object, DragEventArgs> DragDropCallback = null;

		#endregion

		/// <summary>
		/// Background captured in the constructor; SetColorDefault and ConvertFolderInput restore
		/// it, and SetColorGlow lightens it.
		/// </summary>
		private Color DefaultTextBoxColor;

		/// <summary>
		/// インスタンス初期化.
		/// </summary>
		public UIPartInputFolder()
		{
			InitializeComponent();

			// Transparent, so the row's own background shows around the combo and the button.
			panel1.BackColor = Color.Transparent;
			uiPushButton1.ButtonColor = UIColorPallete.TileDark;
			uiPushButton1.LabelColor = UIColorPallete.LetterGray;
			uiLabelComboBox1.BackColor = UIColorPallete.TextBoxDark;

			uiLabelComboBox1.FontColorLabelDefault = UIColorPallete.LetterWhite;
			uiLabelComboBox1.FontColorLabelEmpty = UIColorPallete.LetterBlue;
			// Read after the background is assigned above, so it holds TextBoxDark rather than the
			// designer's value.
			DefaultTextBoxColor = uiLabelComboBox1.BackColor;

			uiLabelComboBox1.FontSizeLabel = 12.0f;
			uiLabelComboBox1.FontSizeComboBox = 14.0f;
			uiLabelComboBox1.EmptyValueMessage = Properties.Resources.UILabelTextBoxFilePathEmpty;

			#region パーツ部に対するマウスドラッグドロップイベント適用

			// Child controls raise their own drag events rather than the row's, so each child is
			// wired to the same handlers.
			panel1.DragEnter += new DragEventHandler(UIPartInputFolder_DragEnter);
			pictureBox1.DragEnter += new DragEventHandler(UIPartInputFolder_DragEnter);
			pictureBox1.DragEnter += new DragEventHandler(UIPartInputFolder_DragEnter);
			uiPushButton1.DragEnter += new DragEventHandler(UIPartInputFolder_DragEnter);
			uiLabelComboBox1.DragEnter += new DragEventHandler(UIPartInputFolder_DragEnter);

			panel1.DragDrop += new DragEventHandler(UIPartInputFolder_DragDrop);
			pictureBox1.DragDrop += new DragEventHandler(UIPartInputFolder_DragDrop);
			pictureBox1.DragDrop += new DragEventHandler(UIPartInputFolder_DragDrop);
			uiPushButton1.DragDrop += new DragEventHandler(UIPartInputFolder_DragDrop);
			uiLabelComboBox1.DragDrop += new DragEventHandler(UIPartInputFolder_DragDrop);

			panel1.DragLeave += new EventHandler(UIPartInputFolder_DragLeave);
			pictureBox1.DragLeave += new EventHandler(UIPartInputFolder_DragLeave);
			pictureBox1.DragLeave += new EventHandler(UIPartInputFolder_DragLeave);
			uiPushButton1.DragLeave += new EventHandler(UIPartInputFolder_DragLeave);
			uiLabelComboBox1.DragLeave += new EventHandler(UIPartInputFolder_DragLeave);

			// MouseDown is wired only on the spacer picture; it switches the combo to its active
			// label.
			pictureBox1.MouseDown += new MouseEventHandler(UIBase_MouseDown);

			// Hovering over the panel or the spacer lights the combo's label; leaving it restores
			// the default label colour.
			panel1.MouseEnter += new EventHandler(UIPartInputFolder_MouseEnter);
			pictureBox1.MouseEnter += new EventHandler(UIPartInputFolder_MouseEnter);
			pictureBox1.MouseEnter += new EventHandler(UIPartInputFolder_MouseEnter);

			panel1.MouseLeave += new EventHandler(UIPartInputFolder_MouseLeave);
			pictureBox1.MouseLeave += new EventHandler(UIPartInputFolder_MouseLeave);
			pictureBox1.MouseLeave += new EventHandler(UIPartInputFolder_MouseLeave);

			#endregion

			// Choices are fetched again on each request rather than cached, so the list matches
			// what FileAgent returns at that moment.
			uiLabelComboBox1.ChoicesRequestingCallback += () =>
			{
				uiLabelComboBox1.BindToDataSource(FileAgent.GetCF4500Folders());
			};

			// The displayed text, not a key, is what the operator receives as the folder.
			uiLabelComboBox1.ValueInputCallback += () =>
			{
				uIOperator.SetCF4500Folder(uiLabelComboBox1.DisplayText);
			};

			uiPushButton1.PushedCallback += () =>
			{
				uIOperator.OpenCF4500FolderSelectDialog();
			};
		}

		/// <summary>
		/// UI通知受信処理.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void uIOperator_EventRequestToUI(object sender, ExtendedEventArgs e)
		{
			// Base handling runs first so shared behaviour applies before this row reacts.
			base.uIOperator_EventRequestToUI(sender, e);

			switch (e.EventType)
			{
				case EventTypes.ConvertFolderInput:
					// The shown text comes back from the operator rather than from the combo's own
					// input, and any glow from SetColorGlow is cleared.
					uiLabelComboBox1.DisplayText = uIOperator.CF4500ConditionFolder;
					uiLabelComboBox1.BackColor = DefaultTextBoxColor;
					break;
			}
		}


		/// <summary>
		/// ドラッグドロップハンドラ実装.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void UIPartInputFolder_DragEnter(object sender, DragEventArgs e)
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
		private void UIPartInputFolder_DragLeave(object sender, EventArgs e)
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
		private void UIPartInputFolder_MouseEnter(object sender, System.EventArgs e)
		{
			uiLabelComboBox1.SetColorGlowLabel();
		}

		/// <summary>
		/// MouseLeaveハンドラ実装.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void UIPartInputFolder_MouseLeave(object sender, EventArgs e)
		{
			uiLabelComboBox1.SetColorDefaultLabel();
		}

		/// <summary>
		/// ドラッグドロップハンドラ実装.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void UIPartInputFolder_DragDrop(object sender, DragEventArgs e)
		{
			// A drop on any child ends here, and the label switches to active even when no
			// callback is attached.
			if (DragDropCallback != null)
			{
				DragDropCallback(sender, e);
			}
			SetDisplayLabel();
		}

		/// <summary>
		/// MouseDownハンドラ実装.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void UIBase_MouseDown(object sender, MouseEventArgs e)
		{
			SetDisplayLabel();
		}

		/// <summary>
		/// 枠色変更(Glow)処理.
		/// </summary>
		public void SetColorGlow()
		{
			// Lightens the captured default rather than the current colour, so repeated calls do
			// not keep brightening it.
			uiLabelComboBox1.BackColor = UIColorPallete.ColorLighter(DefaultTextBoxColor);
		}

		/// <summary>
		/// 枠色変更(Default)処理.
		/// </summary>
		public void SetColorDefault()
		{
			uiLabelComboBox1.BackColor = DefaultTextBoxColor;
		}

		/// <summary>
		/// ラベル変更処理.
		/// </summary>
		public void SetDisplayLabel()
		{
			uiLabelComboBox1.SetActiveLabel();
		}
	}
}
