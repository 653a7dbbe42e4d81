/*
 * Imports employee photos from a folder. The user picks a directory and a matching mode;
 * SaveEntity then walks every entry in that folder, keeps files with an image extension, and looks
 * up an employee by the file's base name using number, card number or name. Each matched image
 * goes through ImageHelper.ZoomAuto with 480 and 640, is saved under the employee number, and the
 * employee record is updated. Rejected files and final counts are listed in txtList, and pBar
 * advances once per entry.
 */
using BLL;
using CommonLib;
using DevExpress.XtraEditors;
using Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DoorKq.Lang;

namespace DoorKq.HR
{
    /// <summary>
    /// Uses pnlBottom, pnlRight, btnConfirm and the overridable FormOnLoad and SaveEntity from
    /// FBaseDialog.
    /// </summary>
    public class FImportEmpPhoto : DoorKq.Common.FBaseDialog
    {
        /// <summary>
        /// Its SelectedIndex picks the lookup field in SaveEntity: 0 employee number, 1 card
        /// number, 2 name. The text editor is disabled, so only the three resource items can be
        /// chosen, and their order must match those indexes.
        /// </summary>
        private ComboBoxEdit cbPhotoName;
        private LabelControl labelControl5;
        private LabelControl labelControl1;
        private ButtonEdit photoDir;
        private LabelControl labelControl2;
        /// <summary>
        /// Its Maximum is set to the folder's entry count at the start of each import.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl pBar;
        /// <summary>
        /// Gets one line per rejected file, followed by the success and failure counts.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl txtList;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FImportEmpPhoto));
            this.cbPhotoName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.photoDir = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.txtList = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPhotoName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoDir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            // 
            // btnConfirm
            // 
            resources.ApplyResources(this.btnConfirm, "btnConfirm");
            // 
            // cbPhotoName
            // 
            resources.ApplyResources(this.cbPhotoName, "cbPhotoName");
            this.cbPhotoName.Name = "cbPhotoName";
            this.cbPhotoName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbPhotoName.Properties.Buttons"))))});
            this.cbPhotoName.Properties.Items.AddRange(new object[] {
            resources.GetString("cbPhotoName.Properties.Items"),
            resources.GetString("cbPhotoName.Properties.Items1"),
            resources.GetString("cbPhotoName.Properties.Items2")});
            this.cbPhotoName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // photoDir
            // 
            resources.ApplyResources(this.photoDir, "photoDir");
            this.photoDir.Name = "photoDir";
            this.photoDir.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.photoDir.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.photoDir_ButtonClick);
            this.photoDir.EditValueChanged += new System.EventHandler(this.photoDir_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl2.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // pBar
            // 
            resources.ApplyResources(this.pBar, "pBar");
            this.pBar.Name = "pBar";
            // 
            // txtList
            // 
            resources.ApplyResources(this.txtList, "txtList");
            this.txtList.Name = "txtList";
            this.txtList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // FImportEmpPhoto
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtList);
            this.Controls.Add(this.pBar);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.photoDir);
            this.Controls.Add(this.cbPhotoName);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl1);
            this.Name = "FImportEmpPhoto";
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.cbPhotoName, 0);
            this.Controls.SetChildIndex(this.photoDir, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.pBar, 0);
            this.Controls.SetChildIndex(this.txtList, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbPhotoName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoDir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        } 
        private System.ComponentModel.IContainer components = null;
        public FImportEmpPhoto()
        {
            InitializeComponent();
        }

        protected override void FormOnLoad()
        {
            this.Text = string.Empty;
        }


        /// <summary>
        /// Writing the chosen path into photoDir.Text lets photoDir_EditValueChanged re-evaluate
        /// whether confirm is enabled.
        /// </summary>
        private void photoDir_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var folderBrow = new FolderBrowserDialog();
            folderBrow.Description = string.Empty;
            if (folderBrow.ShowDialog() == DialogResult.OK)
            {
                photoDir.Text = folderBrow.SelectedPath;
            }
        }

        protected override bool SaveEntity()
        {
            // Cleared first so messages from an earlier run do not mix with this one.
            txtList.Items.Clear();
            try
            {
                #region

                // Returns subdirectories as well as files; each one is checked like a file. A
                // missing or invalid path throws, and the outer catch returns false.
                string[] photoNameList = Directory.GetFileSystemEntries(photoDir.Text);
                if (photoNameList.Length == 0)
                {
                    return false;
                }

                int fileIndex = cbPhotoName.SelectedIndex;
                BLL.dic_employee dicEmployeeBll = new BLL.dic_employee();
                // All employees are loaded once, and every file is matched against this in-memory
                // list.
                List<Model.dic_employee> listEmp = dicEmployeeBll.GetModelList(string.Empty);
                this.pBar.Properties.Maximum = photoNameList.Length;
                pBar.Position = 1;
                var successCount = 0;
               
                var failureCount = 0;
                foreach (var photoFile in photoNameList)
                {
                    // Declared outside the try so the catch below can name the file in its
                    // message.
                    var fileName = string.Empty;
                    try
                    {
                        fileName = Path.GetFileName(photoFile);
                        var extensionName = Path.GetExtension(photoFile);


                        if (!string.IsNullOrEmpty(fileName))
                        {
                            // The lower-cased name is only used in messages; the lookup key comes
                            // from photoFile with its case kept.
                            fileName = fileName.ToLower();
                        }
                        if (!string.IsNullOrEmpty(extensionName))
                        {
                            extensionName = extensionName.ToLower();
                        }
                        else
                        {
                            failureCount++;
                            txtList.Items.Add(fileName + ":" + LangConsts.PhotoNoExtendName);
                            continue;
                        }
                        if (!extensionName.Equals(".jpg") && !extensionName.Equals(".jpeg") && !extensionName.Equals(".png") && !extensionName.Equals(".bmp")&&!extensionName.Equals(".gif"))
                        {
                            failureCount++;
                            txtList.Items.Add(fileName + ":" + LangConsts.PhotoExtNotValid);
                            continue;
                        }

                        // Key is the file name without its extension, case kept, e.g. "1024.JPG"
                        // gives "1024".
                        var key = Path.GetFileNameWithoutExtension(photoFile);
                        Model.dic_employee model = null;
                        // Number mode: "0123" is rejected outright and "12a" fails Int32 parsing,
                        // while "1024" matches emp_no 1024.
                        if (fileIndex == 0)
                        {
                            if (key.StartsWith("0"))                            
                            {
                                failureCount++;
                                txtList.Items.Add(fileName + ":" + LangConsts.PhotoExtNotValid);
                                continue;
                            }
                            try
                            {
                                Convert.ToInt32(key);
                            }
                            catch (Exception ex)
                            {
                                failureCount++;
                                txtList.Items.Add(fileName + ":" + LangConsts.PhotoExtNotValid);
                                continue;
                            }
                            model = listEmp.Find(t => t.emp_no == Convert.ToInt32(key));

                        }
                        else if (fileIndex == 1)
                        {
                            // Card mode: the key must parse as Int64 but is compared as text, so
                            // "00123" passes the parse and matches only a card_no stored exactly
                            // as "00123".
                            try
                            {
                                Convert.ToInt64(key);
                                
                            }
                            catch (Exception ex)
                            {
                                failureCount++;
                                txtList.Items.Add(fileName + ":" + LangConsts.PhotoExtNotValid);
                                continue;
                            }
                            model = listEmp.Find(t => t.card_no == key);
                        }
                        else if (fileIndex == 2)
                        {
                             // Name mode: this is an exact, case-sensitive match on emp_name.
                             model = listEmp.Find(t => t.emp_name == key);
                        }
                        // The match is also null when no combo item is selected (SelectedIndex
                        // -1).
                        if (model == null)
                        {
                            failureCount++;
                            txtList.Items.Add(fileName + ":" + LangConsts.EmpNotFound);
                            continue;
                        }

                        // The photo is stored under the employee number whatever mode was used, so
                        // two files for the same employee save to the same name.
                        model.photopath = model.emp_no.ToString();
                        var img = DoorKq.Common.ImageHelper.ZoomAuto(DoorKq.Common.ImageHelper.FileToStream(photoFile), "", 480, 640, "", "");
                        DoorKq.Common.UIHelper.SaveEmployeePhoto2(img, model.photopath);
                        if (!dicEmployeeBll.Update(model))
                        { 
                            failureCount++;
                            txtList.Items.Add(fileName + ":" + LangConsts.UpdatePhotoPathError);
                        }
                        else { 
                            successCount++;                            
                        } 
                        // Lets the form repaint and the progress bar move while the loop runs on
                        // the UI thread.
                        Application.DoEvents();
                    }
                    catch (Exception ex)
                    {
                        // An exception on one file is reported with its message, and the loop
                        // continues with the next entry.
                        txtList.Items.Add(fileName + ":" + ex.Message);
                    }
                    finally
                    {
                        // This runs for every entry, including those skipped with continue.
                        pBar.Position = pBar.Position + 1;
                    }
                }

                // The summary is appended after all the per-file messages.
                txtList.Items.Add(LangConsts.ImportPhotoSuccessCount + ":" + successCount);
                 txtList.Items.Add(LangConsts.ImportPhotoFailureCount + ":" + failureCount);
                 #endregion
            }
            catch (Exception)
            {
                return false;

            }

            return false;
        }

        private void photoDir_EditValueChanged(object sender, EventArgs e)
        {
            // Confirm is enabled only when the trimmed path is not empty.
            btnConfirm.Enabled = !string.IsNullOrEmpty(photoDir.Text.Trim());
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
