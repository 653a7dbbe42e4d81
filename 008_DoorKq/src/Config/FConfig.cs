/*
 * Lets a user replace three images and turn a shift option on or off. On load it fills the image
 * boxes from files and reads the option from Config.ini. The image buttons share one open dialog,
 * and SaveEntity writes the images and the flag back. The confirm button is enabled only when the
 * current user has add permission for this form.
 */
using System;
using DevExpress.XtraEditors;
using System.Reflection;
using DoorKq.Lang;
using CommonLib;
using System.Resources;
using DevExpress.LookAndFeel;
using Newtonsoft.Json;
using DevExpress.XtraWaitForm;
using DoorKq.Common;

namespace DoorKq.Config
{
    public partial class FConfig : FBaseDialog
    {
        public FConfig()
        {
            InitializeComponent();
        }

        protected override void FormOnLoad()
        {
            
        }

        private void FConfig_Load(object sender, EventArgs e)
        {
            // The title image path includes the current language folder, so each language has its
            // own login.jpg; SaveEntity writes to the matching language path.
            UIHelper.LoadImage(imgTitle, LangConsts.CurrentLanguage()+ @"\login.jpg");
            UIHelper.LoadImage(imgLogo, @"logo.png");
            UIHelper.LoadImage(imgSplash, @"splash.png");

            INIFile ini = new INIFile(UIHelper.AppPath() + "Config.ini");

            // Only the exact string "1" counts as true; a missing key or any other value leaves
            // the option off.
            string isUseShift = ini.IniReadValue("system","isUseShift");
            if (isUseShift == "1")
            {
                rgUseShift.EditValue = true;
            }
            else
            {
                rgUseShift.EditValue = false;
            }

            dlgOpen.Filter = "Image Types (*.png,*.jpg)|*.png;*.jpg|PNG Image|*.png|JPEG Image|*.jpg";

            // Permissions are looked up by this form's full type name.
            FuncPowerItem funcPowerItem = User.GetCurFuncPower(MethodBase.GetCurrentMethod().DeclaringType.FullName);
            btnConfirm.Enabled = funcPowerItem.isAdd;
        }

        private void btnLogo_Click(object sender, EventArgs e)
        {    
            UIHelper.OpenImage(dlgOpen,imgLogo);
        }

        private void btnTitle_Click(object sender, EventArgs e)
        {
            UIHelper.OpenImage(dlgOpen,imgTitle);
        }

        private void btnSplash_Click(object sender, EventArgs e)
        {
            UIHelper.OpenImage(dlgOpen,imgSplash);
        }

        protected override bool SaveEntity()
        {
            // An empty image box is skipped, so the file already on disk stays as it is.
            if (imgLogo.Image != null)
            {
                imgLogo.Image.Save(UIHelper.DefaultImagePath() + "logo.png");
            }

            if (imgSplash.Image != null)
            {
                imgSplash.Image.Save(UIHelper.DefaultImagePath() + "splash.png");
            }

            if (imgTitle.Image != null)
            {
                imgTitle.Image.Save(UIHelper.DefaultImagePath() + LangConsts.CurrentLanguage() + @"\login.jpg");
            }

            bool isUseShift = Encode.ConvertBoolean(rgUseShift.EditValue);

            INIFile ini = new INIFile(UIHelper.AppPath() + "Config.ini");
            // The flag is stored as "1" or "0", the same form FConfig_Load reads back.
            ini.IniWriteValue("system", "isUseShift", isUseShift ? "1" : "0");
           

            // Returns true in every case, but an exception from Image.Save leaves this method
            // before the INI file is written.
            return true;
        }
    }
}
