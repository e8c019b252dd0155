/*
 * Two-button tab strip for switching between the condition and environment views. Pressing a
 * button only asks uIOperator to change tabs. The highlighted state is set in changeTab, which
 * runs once in the constructor with Condition and again on each TabChanged event, reading
 * uIOperator.Tab. The buttons therefore follow the operator's state rather than the click itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CF4700ConditionConverter.UIs.CustomUIs;
using CF4700ConditionConverter.UIs.Colors;
using CF4700ConditionConverter.Utilities;

namespace CF4700ConditionConverter.UIs.Units
{
	public class UIUnitTabs : UIBase
	{
		#region 初期化処理

		private IContainer components;
		private UITabButton uiTabButtonCondition;
		private UITabButton uiTabButtonEnvironment;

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
			this.uiTabButtonCondition = new CF4700ConditionConverter.UIs.CustomUIs.UITabButton();
			this.uiTabButtonEnvironment = new CF4700ConditionConverter.UIs.CustomUIs.UITabButton();
			this.SuspendLayout();
			// 
			// uiTabButtonCondition
			// 
			this.uiTabButtonCondition.BackColor = System.Drawing.Color.FromArgb(52, 52, 52);
			this.uiTabButtonCondition.ButtonColorBackground = System.Drawing.Color.FromArgb(52, 52, 52);
			this.uiTabButtonCondition.ButtonColorOFF = System.Drawing.Color.FromArgb(240, 240, 240);
			this.uiTabButtonCondition.ButtonColorON = System.Drawing.Color.FromArgb(61, 138, 242);
			this.uiTabButtonCondition.Dock = System.Windows.Forms.DockStyle.Left;
			this.uiTabButtonCondition.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uiTabButtonCondition.FontSizeLabel = 12F;
			this.uiTabButtonCondition.LabelText = "Condition File";
			this.uiTabButtonCondition.Location = new System.Drawing.Point(0, 0);
			this.uiTabButtonCondition.Margin = new System.Windows.Forms.Padding(0);
			this.uiTabButtonCondition.Name = "uiTabButtonCondition";
			this.uiTabButtonCondition.Size = new System.Drawing.Size(240, 31);
			this.uiTabButtonCondition.TabIndex = 1;
			// 
			// uiTabButtonEnvironment
			// 
			this.uiTabButtonEnvironment.BackColor = System.Drawing.Color.FromArgb(52, 52, 52);
			this.uiTabButtonEnvironment.ButtonColorBackground = System.Drawing.Color.FromArgb(52, 52, 52);
			this.uiTabButtonEnvironment.ButtonColorOFF = System.Drawing.Color.FromArgb(240, 240, 240);
			this.uiTabButtonEnvironment.ButtonColorON = System.Drawing.Color.FromArgb(61, 138, 242);
			this.uiTabButtonEnvironment.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uiTabButtonEnvironment.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uiTabButtonEnvironment.FontSizeLabel = 12F;
			this.uiTabButtonEnvironment.LabelText = "Environment (RS-232C)";
			this.uiTabButtonEnvironment.Location = new System.Drawing.Point(240, 0);
			this.uiTabButtonEnvironment.Margin = new System.Windows.Forms.Padding(0);
			this.uiTabButtonEnvironment.Name = "uiTabButtonEnvironment";
			this.uiTabButtonEnvironment.Size = new System.Drawing.Size(240, 31);
			this.uiTabButtonEnvironment.TabIndex = 1;
			// 
			// UIUnitTabs
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.DarkGray;
			this.Controls.Add(this.uiTabButtonEnvironment);
			this.Controls.Add(this.uiTabButtonCondition);
			this.Name = "UIUnitTabs";
			this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.Size = new System.Drawing.Size(480, 32);
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// インスタンス初期化.
		/// </summary>
		public UIUnitTabs()
		{
			InitializeComponent();

			// The palette colours replace the designer's literal colours after
			// InitializeComponent.
			BackColor = UIColorPallete.TileDark;

			uiTabButtonCondition.ButtonColorBackground = UIColorPallete.BackgroundDark;
			uiTabButtonCondition.ButtonColorON = UIColorPallete.LetterBlue;
			uiTabButtonCondition.ButtonColorOFF = UIColorPallete.LetterWhite;

			uiTabButtonEnvironment.ButtonColorBackground = UIColorPallete.BackgroundDark;
			uiTabButtonEnvironment.ButtonColorON = UIColorPallete.LetterGreen;
			uiTabButtonEnvironment.ButtonColorOFF = UIColorPallete.LetterWhite;

			uiTabButtonCondition.FontSizeLabel = 12.0f;
			uiTabButtonEnvironment.FontSizeLabel = 12.0f;

			// Condition is shown as active before any operator event arrives.
			changeTab(UIOperator.Tabs.Condition);

			// No highlight change happens here; it waits for the TabChanged round trip.
			uiTabButtonCondition.PushedCallback += () => 
			{
				uIOperator.SetTab(UIOperator.Tabs.Condition);
			};

			uiTabButtonEnvironment.PushedCallback += () => 
			{
				uIOperator.SetTab(UIOperator.Tabs.Environment);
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
				case EventTypes.TabChanged:
					// The tab is read back from the operator rather than from the event arguments.
					changeTab(uIOperator.Tab);
					break;
			}
		}

		/// <summary>
		/// Tab状態変更処理.
		/// </summary>
		/// <param name="tab"></param>
		private void changeTab(UIOperator.Tabs tab)
		{
			// Exactly one button is ON for each listed tab; any other value leaves both buttons
			// unchanged.
			switch (tab)
			{
				case UIOperator.Tabs.Condition:
					uiTabButtonCondition.ChangeState(true);
					uiTabButtonEnvironment.ChangeState(false);
					break;

				case UIOperator.Tabs.Environment:
					uiTabButtonCondition.ChangeState(false);
					uiTabButtonEnvironment.ChangeState(true);
					break;
			}
		}
	}
}
