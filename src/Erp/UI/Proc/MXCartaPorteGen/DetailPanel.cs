/*
 * Builds a designer-laid-out panel holding one group box with a label and a text box. The text box
 * is bound to PackNum in the ProcParam view, which the transaction loads from the adapter's
 * parameter table, so typing in it edits the current parameter row.
 */
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Customization;
using Ice.Core;
using Ice.UI.FormFunctions;
using Ice;

namespace Erp.UI.Proc.MXCartaPorteGen
{
    /// <summary>
    /// Represents the Detail panel to be used in User Controls that implement the EpiUserControl infrastructure.
    /// </summary>
    public class DetailPanel : EpiBasePanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Contructor. It will call the designer InitializeComponent method to
        /// configure initial GUI fields
        /// </summary>
        public DetailPanel()
        {
            InitializeComponent();  
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, not from a finalizer,
            // then lets the base class release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.txtPackNum = new Ice.Lib.Framework.EpiTextBox();
            this.lblPackNum = new Ice.Lib.Framework.EpiLabel();
            this.grpFilter = new Ice.Lib.Framework.EpiGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtPackNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // appearance1
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.txtPackNum.Appearance = appearance1;
            this.txtPackNum.AutoSize = false;
            this.txtPackNum.DBColumn = "PackNum";
            this.txtPackNum.EpiBinding = "ProcParam.PackNum";
            this.txtPackNum.EpiGuid = "248a4c4c-c71d-48c3-883a-2a719f389bd9";
            this.txtPackNum.EpiLabel = "lblPackNum";
            this.txtPackNum.Location = new System.Drawing.Point(168, 14);
            this.txtPackNum.Name = "txtPackNum";
            this.txtPackNum.Size = new System.Drawing.Size(136, 20);
            this.txtPackNum.TabIndex = 1;
            // 
            // appearance2
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblPackNum.Appearance = appearance2;
            this.lblPackNum.EpiGuid = "f592dec2-fae7-4b11-94fc-54b370b719d5";
            this.lblPackNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPackNum.Location = new System.Drawing.Point(6, 14);
            this.lblPackNum.Name = "lblPackNum";
            this.lblPackNum.Size = new System.Drawing.Size(160, 20);
            this.lblPackNum.TabIndex = 0;
            resources.ApplyResources(this.lblPackNum, "lblPackNum");
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.txtPackNum);
            this.grpFilter.Controls.Add(this.lblPackNum);
            this.grpFilter.EpiGuid = "25a942e1-9e55-4246-81d4-ff7d12e59a61";
            this.grpFilter.Location = new System.Drawing.Point(6, 6);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(402, 48);
            this.grpFilter.TabIndex = 81;
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpFilter);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(414, 60);
            this.Controls.SetChildIndex(this.grpFilter, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtPackNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Component Designer declarations
        /// <summary>
        /// Public, unlike the label and the group box, so code outside the panel can reach it.
        /// </summary>
        public Ice.Lib.Framework.EpiTextBox txtPackNum;
        private Ice.Lib.Framework.EpiLabel lblPackNum;
        private Ice.Lib.Framework.EpiGroupBox grpFilter;
        #endregion
    }
}
