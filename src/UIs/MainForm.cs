/*
 * The main window that hosts the Condition and Environment tabs under a tab strip and shows one of
 * them at a time. On Load it sizes the client area, adds the assembly's major and minor version to
 * the title, swaps the designer's panel contents for the two tab controls, and shows the current
 * tab. After that, each TabChanged event from the UIOperator instance reapplies the tab choice.
 * Deactivation is passed on to the operator.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using CF4700ConditionConverter.Utilities;
using CF4700ConditionConverter.UIs.Tabs;
using CF4700ConditionConverter.UIs.Units;
using CF4700ConditionConverter.UIs.Colors;

namespace CF4700ConditionConverter.UIs
{
    public class MainForm : Form
    {
        private IContainer components;
        private Panel panelTab;
        private UIUnitTabs uiUnitTabs1;
        /// <summary>
        /// Taken from UIOperator.GetInstance; its Tab value decides which tab is visible.
        /// </summary>
        protected UIOperator uIOperator = UIOperator.GetInstance();
        private UITabCondition uiTabCondition = new UITabCondition();
        private UITabEnvironment uiTabEnvironment = new UITabEnvironment();

        public MainForm()
        {
            InitializeComponent();

            // Only TabChanged is handled here; other event types are ignored.
            uIOperator.EventRequestToUI += (sender, e) =>
            {
                switch (e.EventType)
                {
                    case EventTypes.TabChanged:
                        changeTab();
                        break;
                    default:
                        break;
                }
            };
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The width is fixed at 480, and the height fits the tab strip plus the condition tab.
            ClientSize = new Size(480, uiUnitTabs1.Height + uiTabCondition.Height);

            BackColor = UIColorPallete.BackgroundDark;
            uiUnitTabs1.BackColor = UIColorPallete.TileDark;

            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            // Example: version 1.2.x.x appends " - ver.1.2"; the build and revision numbers are
            // dropped.
            Text += " - ver." + version.Major.ToString() + "." + version.Minor.ToString();

            // 内部タブ生成
            foreach (Control control in panelTab.Controls)
            {
                control.Dispose();
            }
            panelTab.Controls.Clear();
            panelTab.Controls.Add(uiTabCondition);
            panelTab.Controls.Add(uiTabEnvironment);
            // Must run after both tabs are added, so the visibility choice applies to the controls
            // now in the panel.
            changeTab();
        }

        private void changeTab()
        {
            DrawingSupport.BeginUpdate(this);
            // A Tab value other than these two leaves both tabs' visibility as it was.
            switch (uIOperator.Tab)
            {
                case UIOperator.Tabs.Condition:
                    uiTabCondition.Visible = true;
                    uiTabEnvironment.Visible = false;
                    break;
                case UIOperator.Tabs.Environment:
                    uiTabCondition.Visible = false;
                    uiTabEnvironment.Visible = true;
                    break;
            }
            DrawingSupport.EndUpdate(this);
        }

        private void MainForm_Deactivate(object sender, EventArgs e)
        {
            uIOperator.Deactivated();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            panelTab = new Panel();
            uiUnitTabs1 = new UIUnitTabs();
            SuspendLayout();
            // 
            // panelTab
            // 
            panelTab.BackColor = Color.Transparent;
            panelTab.Dock = DockStyle.Fill;
            panelTab.Location = new Point(0, 32);
            panelTab.Name = "panelTab";
            panelTab.Size = new Size(472, 323);
            panelTab.TabIndex = 6;
            // 
            // uiUnitTabs1
            // 
            uiUnitTabs1.BackColor = Color.FromArgb(70, 70, 70);
            uiUnitTabs1.Dock = DockStyle.Top;
            uiUnitTabs1.Font = new Font("Segoe UI", 9F);
            uiUnitTabs1.Location = new Point(0, 0);
            uiUnitTabs1.Margin = new Padding(0);
            uiUnitTabs1.Name = "uiUnitTabs1";
            uiUnitTabs1.Padding = new Padding(0, 0, 0, 1);
            uiUnitTabs1.Size = new Size(472, 32);
            uiUnitTabs1.TabIndex = 0;
            // 
            // MainForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(472, 355);
            Controls.Add(panelTab);
            Controls.Add(uiUnitTabs1);
            Font = new Font("Segoe UI", 9F);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(3, 4, 3, 4);
            MaximizeBox = false;
            Name = "MainForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "CF4700 Condition Converter";
            Deactivate += new EventHandler(MainForm_Deactivate);
            Load += new EventHandler(MainForm_Load);
            ResumeLayout(false);
        }
    }
}
