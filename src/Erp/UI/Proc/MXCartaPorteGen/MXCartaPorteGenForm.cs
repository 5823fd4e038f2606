using System;

using Ice.Lib.Framework;
using Ice.UI.FormFunctions;

namespace Erp.UI.Proc.MXCartaPorteGen
{
    /// <summary>
    /// Represents the process form that hosts the main panel.
    /// </summary>
    public class MXCartaPorteGenForm : EpiBaseForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Contructor. It will call the designer InitializeComponent method to
        /// configure initial GUI fields
        /// </summary>
        public MXCartaPorteGenForm(EpiTransaction trans) : base(trans)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Once the transaction has loaded its defaults, hands the launch's values, when it was
        /// given any (ShipmentType, PackNum, VendorNum, PurPoint), to the transaction.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            string[] args = ((EpiBaseLaunch)base.Trans.Sender).LaunchArgs;
            if (args != null)
            {
                ((Transaction)base.Trans).SetParameters(int.Parse(args[0]), args[1], int.Parse(args[2]), args[3]);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainPanel1 = new MainPanel();
            this.SuspendLayout();
            // 
            // mainPanel1
            // 
            this.mainPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel1.Location = new System.Drawing.Point(0, 0);
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.Size = new System.Drawing.Size(416, 64);
            this.mainPanel1.TabIndex = 0;
            // 
            // MXCartaPorteGenForm
            // 
            this.ClientSize = new System.Drawing.Size(416, 89);
            this.Controls.Add(this.mainPanel1);
            this.Name = "MXCartaPorteGenForm";
            this.Text = "MX Carta Porte Generation";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Windows Form Designer declarations
        private MainPanel mainPanel1;
        #endregion
    }
}
