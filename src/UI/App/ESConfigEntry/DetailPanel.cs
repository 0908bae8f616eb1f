/*
 * A panel of data-bound editors for ESConfig fields: a server text box with a read-only button
 * beside it, a check box, three numeric editors and a default-name text box, arranged in two group
 * boxes. InitializeComponent builds and binds the controls, and the constructor then hides one
 * label-and-editor pair. Three Validating handlers guard the numeric editors. Each one reads its
 * own value and another editor's value, so the editors check one another rather than standing
 * alone.
 */
using Ice.Lib.Framework;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Ice.UI.App.ESConfigEntry
{
    public class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        private Ice.Lib.Framework.EpiGroupBox groupBox1;
        internal Ice.Lib.Framework.EpiButton btnESServer;
        internal Ice.Lib.Framework.EpiTextBox txtESServer;
        private Ice.Lib.Framework.EpiGroupBox grpIoTConStrings;
        private Ice.Lib.Framework.EpiTextBox txtSearchIndexDefaultName;
        private Ice.Lib.Framework.EpiLabel lblBAQQueryTimeOut;
        private Ice.Lib.Framework.EpiLabel lblMaxBAQPerIndex;
        private Ice.Lib.Framework.EpiCheckBox chkIndexRebuild;
        private Ice.Lib.Framework.EpiLabel lblSupportedIndex;
        private Ice.Lib.Framework.EpiLabel lblIoTConString;
        internal Ice.Lib.Framework.EpiNumericEditor neSupportedIndex;
        internal Ice.Lib.Framework.EpiNumericEditor neBAQQueryTimeOut;
        internal Ice.Lib.Framework.EpiNumericEditor neMaxIndex;
        private Ice.Lib.Framework.EpiLabel lblSearchIndexDefaultName;

        public DetailPanel()
        {
            this.InitializeComponent();
            // This must run after InitializeComponent, because it sets properties on controls
            // created there. The hidden editors keep their bindings and Validating handlers.
            HideControls();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ice.UI.App.ESConfigEntry.DetailPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.groupBox1 = new Ice.Lib.Framework.EpiGroupBox();
            this.txtESServer = new Ice.Lib.Framework.EpiTextBox();
            this.btnESServer = new Ice.Lib.Framework.EpiButton();
            this.grpIoTConStrings = new Ice.Lib.Framework.EpiGroupBox();
            this.lblSearchIndexDefaultName = new Ice.Lib.Framework.EpiLabel();
            this.neBAQQueryTimeOut = new Ice.Lib.Framework.EpiNumericEditor();
            this.neMaxIndex = new Ice.Lib.Framework.EpiNumericEditor();
            this.neSupportedIndex = new Ice.Lib.Framework.EpiNumericEditor();
            this.txtSearchIndexDefaultName = new Ice.Lib.Framework.EpiTextBox();
            this.lblBAQQueryTimeOut = new Ice.Lib.Framework.EpiLabel();
            this.lblMaxBAQPerIndex = new Ice.Lib.Framework.EpiLabel();
            this.chkIndexRebuild = new Ice.Lib.Framework.EpiCheckBox();
            this.lblSupportedIndex = new Ice.Lib.Framework.EpiLabel();
            this.lblIoTConString = new Ice.Lib.Framework.EpiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtESServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIoTConStrings)).BeginInit();
            this.grpIoTConStrings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.neBAQQueryTimeOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.neMaxIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.neSupportedIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchIndexDefaultName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIndexRebuild)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtESServer);
            this.groupBox1.Controls.Add(this.btnESServer);
            this.groupBox1.EpiGuid = "5e88f3ca-42a4-4262-bc54-ee5646e9fe2d";
            this.groupBox1.Location = new System.Drawing.Point(6, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(630, 54);
            this.groupBox1.TabIndex = 0;
            // 
            // txtESServer
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.txtESServer.Appearance = appearance1;
            this.txtESServer.AutoSize = false;
            this.txtESServer.DBColumn = "ESServer";
            this.txtESServer.EpiBinding = "ESConfig.ESServer";
            this.txtESServer.EpiGuid = "c8152d0f-4c00-4cf8-9a8e-735dfc7c2eb0";
            this.txtESServer.EpiKeyField = true;
            this.txtESServer.EpiLabel = "btnESServer";
            this.txtESServer.Location = new System.Drawing.Point(213, 17);
            this.txtESServer.Name = "txtESServer";
            this.txtESServer.Size = new System.Drawing.Size(399, 20);
            this.txtESServer.TabIndex = 10;
            // 
            // btnESServer
            // 
            this.btnESServer.DBColumn = "ESServerSearch";
            this.btnESServer.EpiBinding = "ESConfig.ESServerSearch";
            this.btnESServer.EpiGuid = "3b06b8f2-a9d0-44d0-9aa1-4db6ddc60c77";
            this.btnESServer.EpiKeyField = true;
            this.btnESServer.Location = new System.Drawing.Point(97, 17);
            this.btnESServer.Name = "btnESServer";
            this.btnESServer.ReadOnly = true;
            this.btnESServer.Size = new System.Drawing.Size(110, 22);
            this.btnESServer.TabIndex = 1;
            this.btnESServer.TabStop = false;
            resources.ApplyResources(this.btnESServer, "btnESServer");
            this.btnESServer.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // grpIoTConStrings
            // 
            this.grpIoTConStrings.Controls.Add(this.lblSearchIndexDefaultName);
            this.grpIoTConStrings.Controls.Add(this.neBAQQueryTimeOut);
            this.grpIoTConStrings.Controls.Add(this.neMaxIndex);
            this.grpIoTConStrings.Controls.Add(this.neSupportedIndex);
            this.grpIoTConStrings.Controls.Add(this.txtSearchIndexDefaultName);
            this.grpIoTConStrings.Controls.Add(this.lblBAQQueryTimeOut);
            this.grpIoTConStrings.Controls.Add(this.lblMaxBAQPerIndex);
            this.grpIoTConStrings.Controls.Add(this.chkIndexRebuild);
            this.grpIoTConStrings.Controls.Add(this.lblSupportedIndex);
            this.grpIoTConStrings.Controls.Add(this.lblIoTConString);
            this.grpIoTConStrings.EpiGuid = "a6bb0531-7cae-4672-97c9-d193e944a82e";
            this.grpIoTConStrings.Location = new System.Drawing.Point(6, 64);
            this.grpIoTConStrings.Name = "grpIoTConStrings";
            this.grpIoTConStrings.Size = new System.Drawing.Size(630, 155);
            this.grpIoTConStrings.TabIndex = 16;
            resources.ApplyResources(this.grpIoTConStrings, "grpIoTConStrings");
            // 
            // lblSearchIndexDefaultName
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblSearchIndexDefaultName.Appearance = appearance2;
            this.lblSearchIndexDefaultName.EpiGuid = "698f3811-55af-4d31-95ef-af49f1b056a8";
            this.lblSearchIndexDefaultName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSearchIndexDefaultName.Location = new System.Drawing.Point(8, 118);
            this.lblSearchIndexDefaultName.Name = "lblSearchIndexDefaultName";
            this.lblSearchIndexDefaultName.Size = new System.Drawing.Size(199, 20);
            this.lblSearchIndexDefaultName.TabIndex = 21;
            resources.ApplyResources(this.lblSearchIndexDefaultName, "lblSearchIndexDefaultName");
            // 
            // neBAQQueryTimeOut
            // 
            this.neBAQQueryTimeOut.AlwaysInEditMode = true;
            appearance3.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.neBAQQueryTimeOut.Appearance = appearance3;
            this.neBAQQueryTimeOut.DBColumn = "BAQQueryTimeOut";
            this.neBAQQueryTimeOut.EpiBinding = "ESConfig.BAQQueryTimeOut";
            this.neBAQQueryTimeOut.EpiGuid = "e0ba6b68-c46a-462d-8d88-d6cde9d997d5";
            this.neBAQQueryTimeOut.EpiLabel = "lblBAQQueryTimeOut";
            this.neBAQQueryTimeOut.Location = new System.Drawing.Point(213, 90);
            this.neBAQQueryTimeOut.MaskInput = "{LOC}nn,nnn,nnn";
            this.neBAQQueryTimeOut.MinValue = 1;
            this.neBAQQueryTimeOut.Name = "neBAQQueryTimeOut";
            this.neBAQQueryTimeOut.Nullable = true;
            this.neBAQQueryTimeOut.PromptChar = ' ';
            this.neBAQQueryTimeOut.Size = new System.Drawing.Size(90, 21);
            this.neBAQQueryTimeOut.TabIndex = 18;
            this.neBAQQueryTimeOut.Value = 1;
            this.neBAQQueryTimeOut.Validating += new System.ComponentModel.CancelEventHandler(this.neBAQQueryTimeOut_Validating);
            // 
            // neMaxIndex
            // 
            this.neMaxIndex.AlwaysInEditMode = true;
            appearance4.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.neMaxIndex.Appearance = appearance4;
            this.neMaxIndex.DBColumn = "MaxBAQPerIndex";
            this.neMaxIndex.EpiBinding = "ESConfig.MaxBAQPerIndex";
            this.neMaxIndex.EpiGuid = "6cad92bc-b2cc-46b5-8d85-58534d71f6b6";
            this.neMaxIndex.EpiLabel = "lblMaxBAQPerIndex";
            this.neMaxIndex.Location = new System.Drawing.Point(213, 64);
            this.neMaxIndex.MaskInput = "nnnnnnnnn";
            this.neMaxIndex.MinValue = 1;
            this.neMaxIndex.Name = "neMaxIndex";
            this.neMaxIndex.Nullable = true;
            this.neMaxIndex.PromptChar = ' ';
            this.neMaxIndex.Size = new System.Drawing.Size(90, 21);
            this.neMaxIndex.TabIndex = 16;
            this.neMaxIndex.Value = 1;
            this.neMaxIndex.Validating += new System.ComponentModel.CancelEventHandler(this.neMaxIndex_Validating);
            // 
            // neSupportedIndex
            // 
            this.neSupportedIndex.AlwaysInEditMode = true;
            appearance5.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.neSupportedIndex.Appearance = appearance5;
            this.neSupportedIndex.DBColumn = "SupportedIndex";
            this.neSupportedIndex.EpiBinding = "ESConfig.SupportedIndex";
            this.neSupportedIndex.EpiGuid = "f9bade29-a83c-4498-946d-e8e072c806f2";
            this.neSupportedIndex.EpiLabel = "lblSupportedIndex";
            this.neSupportedIndex.Location = new System.Drawing.Point(213, 38);
            this.neSupportedIndex.MaskInput = "-nnnnnnnnnnnnnnn";
            this.neSupportedIndex.MinValue = 1;
            this.neSupportedIndex.Name = "neSupportedIndex";
            this.neSupportedIndex.Nullable = true;
            this.neSupportedIndex.PromptChar = ' ';
            this.neSupportedIndex.Size = new System.Drawing.Size(90, 21);
            this.neSupportedIndex.TabIndex = 10;
            this.neSupportedIndex.Value = "1";
            this.neSupportedIndex.Validating += new System.ComponentModel.CancelEventHandler(this.neSupportedIndex_Validating);
            // 
            // txtSearchIndexDefaultName
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.txtSearchIndexDefaultName.Appearance = appearance6;
            this.txtSearchIndexDefaultName.AutoSize = false;
            this.txtSearchIndexDefaultName.DBColumn = "SearchIndexDefaultName";
            this.txtSearchIndexDefaultName.EpiBinding = "ESConfig.SearchIndexDefaultName";
            this.txtSearchIndexDefaultName.EpiGuid = "c722b570-fbbc-4ef8-bc42-38d0cf8fa5c3";
            this.txtSearchIndexDefaultName.EpiLabel = "lblSearchIndexDefaultName";
            this.txtSearchIndexDefaultName.Location = new System.Drawing.Point(213, 118);
            this.txtSearchIndexDefaultName.Name = "txtSearchIndexDefaultName";
            this.txtSearchIndexDefaultName.Size = new System.Drawing.Size(399, 21);
            this.txtSearchIndexDefaultName.TabIndex = 20;
            // 
            // lblBAQQueryTimeOut
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblBAQQueryTimeOut.Appearance = appearance7;
            this.lblBAQQueryTimeOut.EpiGuid = "54315337-a76c-4a64-9e4c-28bc536b2e16";
            this.lblBAQQueryTimeOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblBAQQueryTimeOut.Location = new System.Drawing.Point(16, 92);
            this.lblBAQQueryTimeOut.Name = "lblBAQQueryTimeOut";
            this.lblBAQQueryTimeOut.Size = new System.Drawing.Size(191, 20);
            this.lblBAQQueryTimeOut.TabIndex = 0;
            resources.ApplyResources(this.lblBAQQueryTimeOut, "lblBAQQueryTimeOut");
            // 
            // lblMaxBAQPerIndex
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.lblMaxBAQPerIndex.Appearance = appearance8;
            this.lblMaxBAQPerIndex.EpiGuid = "98184dd1-fce8-4661-839f-78957f8dee15";
            this.lblMaxBAQPerIndex.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblMaxBAQPerIndex.Location = new System.Drawing.Point(16, 65);
            this.lblMaxBAQPerIndex.Name = "lblMaxBAQPerIndex";
            this.lblMaxBAQPerIndex.Size = new System.Drawing.Size(191, 20);
            this.lblMaxBAQPerIndex.TabIndex = 0;
            resources.ApplyResources(this.lblMaxBAQPerIndex, "lblMaxBAQPerIndex");
            // 
            // chkIndexRebuild
            // 
            this.chkIndexRebuild.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkIndexRebuild.DBColumn = "IndexRebuild";
            this.chkIndexRebuild.EpiBinding = "ESConfig.IndexRebuild";
            this.chkIndexRebuild.EpiGuid = "26a9ec0a-af8d-4536-acf0-7c7cc9602f49";
            this.chkIndexRebuild.EpiLabel = "lblGlobalHelpUrl";
            this.chkIndexRebuild.Location = new System.Drawing.Point(213, 15);
            this.chkIndexRebuild.Name = "chkIndexRebuild";
            this.chkIndexRebuild.Size = new System.Drawing.Size(13, 17);
            this.chkIndexRebuild.TabIndex = 4;
            // 
            // lblSupportedIndex
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.lblSupportedIndex.Appearance = appearance9;
            this.lblSupportedIndex.EpiGuid = "dddefb7e-e2b1-4cba-a193-14a0ba33f34f";
            this.lblSupportedIndex.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSupportedIndex.Location = new System.Drawing.Point(8, 38);
            this.lblSupportedIndex.Name = "lblSupportedIndex";
            this.lblSupportedIndex.Size = new System.Drawing.Size(199, 20);
            this.lblSupportedIndex.TabIndex = 0;
            resources.ApplyResources(this.lblSupportedIndex, "lblSupportedIndex");
            // 
            // lblIoTConString
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.lblIoTConString.Appearance = appearance10;
            this.lblIoTConString.EpiGuid = "3438a9a2-82fd-440d-a2be-0aa6dbabdf1a";
            this.lblIoTConString.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblIoTConString.Location = new System.Drawing.Point(62, 15);
            this.lblIoTConString.Name = "lblIoTConString";
            this.lblIoTConString.Size = new System.Drawing.Size(145, 20);
            this.lblIoTConString.TabIndex = 0;
            resources.ApplyResources(this.lblIoTConString, "lblIoTConString");
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpIoTConStrings);
            this.Controls.Add(this.groupBox1);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(647, 236);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.grpIoTConStrings, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtESServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIoTConStrings)).EndInit();
            this.grpIoTConStrings.ResumeLayout(false);
            this.grpIoTConStrings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.neBAQQueryTimeOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.neMaxIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.neSupportedIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchIndexDefaultName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIndexRebuild)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Validations
        private void neSupportedIndex_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Both values are unboxed to int. If this editor holds 0 and the timeout holds 5,
                // the message shows, the value resets to 1 and focus stays. If the timeout also
                // holds 0, the condition is false and 0 is accepted.
                if ((int)neSupportedIndex.Value < 1 && (int)neBAQQueryTimeOut.Value > 0)
                {
                    MessageBox.Show(Ice.UI.App.ESConfigEntry.Resources.Strings.InvalidNumber);
                    neSupportedIndex.Value = 1;
                    e.Cancel = true;
                }
            }
            catch
            {
                // A Value that does not unbox to int, such as null on a nullable editor, throws
                // here and gets the same reset to 1 and cancel.
                MessageBox.Show(Ice.UI.App.ESConfigEntry.Resources.Strings.InvalidNumber);
                neSupportedIndex.Value = 1;
                e.Cancel = true;
            }
        }

        private void neMaxIndex_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // This follows the same rule as neSupportedIndex_Validating and is likewise gated
                // on the timeout editor's value.
                if ((int)neMaxIndex.Value < 1 && (int)neBAQQueryTimeOut.Value > 0)
                {
                    MessageBox.Show(Ice.UI.App.ESConfigEntry.Resources.Strings.InvalidNumber);
                    neMaxIndex.Value = 1;
                    e.Cancel = true;
                }
            }
            catch
            {
                MessageBox.Show(Ice.UI.App.ESConfigEntry.Resources.Strings.InvalidNumber);
                neMaxIndex.Value = 1;
                e.Cancel = true;
            }
        }

        private void neBAQQueryTimeOut_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The gate is the other way around here: a timeout below 1 is rejected only while
                // the max-per-index editor holds a positive value.
                if ((int)neBAQQueryTimeOut.Value < 1 && (int)neMaxIndex.Value > 0)
                {
                    MessageBox.Show(Ice.UI.App.ESConfigEntry.Resources.Strings.InvalidNumber);
                    neBAQQueryTimeOut.Value = 1;
                    e.Cancel = true;
                }
            }
            catch 
            {
                MessageBox.Show(Ice.UI.App.ESConfigEntry.Resources.Strings.InvalidNumber);
                neBAQQueryTimeOut.Value = 1;
                e.Cancel = true;
            }
        }
        #endregion

        private void HideControls()
        {
            this.lblSearchIndexDefaultName.Visible = false;
            this.txtSearchIndexDefaultName.Visible = false;
            this.lblBAQQueryTimeOut.Visible = false;
            this.neBAQQueryTimeOut.Visible = false;
        }
    }
}
