/*
 * A small dialog that loads one image file into a Bitmap, lets the user choose a target extension,
 * and saves the image in that format. On Load, LoadType fills cbType. btnOpen_Click sets bitmap
 * and picturePath and enables button2. button2_Click reads both fields together with cbType.Text
 * to build the save dialog and pick the save call. Every method starts by calling
 * MethodDefine1.Null() and then Profile.OnEntry with its id, 44 to 52. Only the constructor,
 * Dispose, InitializeComponent, LoadType and SimpfyForm_Load hand that result to OnExit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using XenoCode.User.Profile;
namespace PicTransform
{
	/// <summary>
	/// Description of SimpfyForm.
	/// </summary>
	public class SimpfyForm : Form
	{
        #region 组件声明
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelmnotice;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnDonate;
        private System.Windows.Forms.Button btnOpen;

        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Set by btnOpen_Click when the open dialog returns OK, and saved by button2_Click. Each
        /// successful open replaces the reference.
        /// </summary>
        private Bitmap bitmap;
        /// <summary>
        /// Holds the full path of the opened file. button2_Click derives the suggested save name
        /// from it.
        /// </summary>
        private String picturePath;
        private System.ComponentModel.Container components = null;
        #endregion

        public SimpfyForm()
        {
            // 
            // 必需的 Windows 窗体设计器支持
            // 
            XenoCode.Profiling.MethodDefine1.Null();
            // The value returned by OnEntry is passed back to OnExit once InitializeComponent has
            // returned.
            long profileEntry = XenoCode.User.Profile.Profile.OnEntry(44);
            components = null;
            InitializeComponent();
            XenoCode.User.Profile.Profile.OnExit(profileEntry);
        }


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            XenoCode.Profiling.MethodDefine1.Null();
            long profileEntry = XenoCode.User.Profile.Profile.OnEntry(45);
            // Owned components are released only on an explicit dispose (disposing true), never
            // from a finalizer. components can be null, so it is checked first.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
            XenoCode.User.Profile.Profile.OnExit(profileEntry);
        }
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            XenoCode.Profiling.MethodDefine1.Null();
            System.Resources.ResourceManager resources;
            long profileEntry = XenoCode.User.Profile.Profile.OnEntry(46);
            resources = new System.Resources.ResourceManager(typeof(SimpfyForm));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnDonate = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblType = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.labelmnotice = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            base.SuspendLayout();
            this.groupBox2.Controls.Add(this.btnDonate);
            this.groupBox2.Controls.Add(this.btnExit);
            this.groupBox2.Controls.Add(this.lblType);
            this.groupBox2.Controls.Add(this.cbType);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.btnOpen);
            this.groupBox2.Location = new System.Drawing.Point(8, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(320, 80);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "操作";
            this.btnDonate.Location = new System.Drawing.Point(153, 15);
            this.btnDonate.Name = "btnDonate";
            this.btnDonate.TabIndex = 5;
            this.btnDonate.Text = "捐赠";
            this.btnDonate.Visible = false;
            this.btnDonate.Click += new System.EventHandler(this.btnDonate_Click);
            this.btnExit.Location = new System.Drawing.Point(236, 15);
            this.btnExit.Name = "btnExit";
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.lblType.Location = new System.Drawing.Point(4, 47);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(134, 23);
            this.lblType.TabIndex = 3;
            this.lblType.Text = "选择格式：";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.Location = new System.Drawing.Point(153, 48);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(78, 20);
            this.cbType.TabIndex = 2;
            this.button2.Enabled = false;
            this.button2.Location = new System.Drawing.Point(237, 46);
            this.button2.Name = "button2";
            this.button2.TabIndex = 1;
            this.button2.Text = "开始转换";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.btnOpen.Location = new System.Drawing.Point(6, 16);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(103, 23);
            this.btnOpen.TabIndex = 0;
            this.btnOpen.Text = "选择图片文件";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            this.labelmnotice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelmnotice.Location = new System.Drawing.Point(0, 94);
            this.labelmnotice.Name = "labelmnotice";
            this.labelmnotice.Size = new System.Drawing.Size(328, 15);
            this.labelmnotice.TabIndex = 1;
            this.labelmnotice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            base.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            base.ClientSize = new System.Drawing.Size(328, 109);
            base.Controls.Add(this.labelmnotice);
            base.Controls.Add(this.groupBox2);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            base.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "SimpfyForm";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "图片轻松转换";
            base.Load += new System.EventHandler(this.SimpfyForm_Load);
            this.groupBox2.ResumeLayout(false);
            base.ResumeLayout(false);
            XenoCode.User.Profile.Profile.OnExit(profileEntry);
        }
        #endregion
        void LoadType()
        {
            XenoCode.Profiling.MethodDefine1.Null();
            long profileEntry = XenoCode.User.Profile.Profile.OnEntry(47);
            // Every entry matches a case label in button2_Click, so a selection from this list
            // always reaches one save call. Index 0, ".bmp", is the default selection.
            String[] items = {".bmp",".gif",".jpg",".png",".emf",".wmf",".tiff",".ico",".exif"};  
            cbType.DataSource = items;
            cbType.SelectedIndex = 0;
            XenoCode.User.Profile.Profile.OnExit(profileEntry);
        }       
        void button2_Click(object sender, System.EventArgs e)
        {//保存文件
            XenoCode.Profiling.MethodDefine1.Null();
            // The handler discards OnEntry's return value and never calls OnExit.
            XenoCode.User.Profile.Profile.OnEntry(48);
            try{
                saveFileDialog2 = new SaveFileDialog();   
                saveFileDialog2.Title = "保存到图片文件";   
                saveFileDialog2.OverwritePrompt = true;   
                saveFileDialog2.CheckPathExists = true;   
                // The filter text doubles as its own label; for example, ".png" produces
                // ".png|*.png".
                saveFileDialog2.Filter=cbType.Text + "|*" + cbType.Text;   
                // Worked example: for "C:\pics\cat.photo.jpg", i is 7 + 1 = 8. Substring(8) is
                // "cat.photo.jpg", and its last dot is at index 9, so the suggested name is
                // Substring(8, 9), "cat.photo". With no backslash, LastIndexOf returns -1 and i
                // becomes 0. A name with no dot gives a length of -1, which throws and ends up in
                // the catch below.
                int i = picturePath.LastIndexOf(@"\")+1;
                saveFileDialog2.FileName = picturePath.Substring(i,picturePath.Substring(i).LastIndexOf("."));
                if(saveFileDialog2.ShowDialog()==DialogResult.OK){
                    string strName = saveFileDialog2.FileName;
                    // cbType is a DropDownList bound to the fixed list from LoadType, so its text
                    // is always one of these labels and there is no default branch. The emf, wmf,
                    // ico and exif cases go through PictureFile.Save with the bitmap; the rest
                    // call Bitmap.Save directly.
                    switch (cbType.Text)
                    {
                        case ".bmp":
                                bitmap.Save(strName , System.Drawing.Imaging.ImageFormat.Bmp);
                                break;
                        case ".gif":
                                bitmap.Save(strName , System.Drawing.Imaging.ImageFormat.Gif);
                                break;
                        case ".jpg":
                                bitmap.Save(strName , System.Drawing.Imaging.ImageFormat.Jpeg);
                                break;
                        case ".png":
                                bitmap.Save(strName , System.Drawing.Imaging.ImageFormat.Png);
                                break;
                        case ".emf":
                                PictureFile.Save(bitmap, strName , System.Drawing.Imaging.ImageFormat.Emf);
                                break;
                        case ".wmf":
                                PictureFile.Save(bitmap, strName , System.Drawing.Imaging.ImageFormat.Wmf);
                               break;
                        case ".tiff":
                                bitmap.Save(strName , System.Drawing.Imaging.ImageFormat.Tiff);
                                break;
                        case ".ico":
                                PictureFile.Save(bitmap, strName , System.Drawing.Imaging.ImageFormat.Icon);
                                break;
                        case ".exif":
                                PictureFile.Save(bitmap, strName , System.Drawing.Imaging.ImageFormat.Exif);
                                break;                        
                    }   
                    MessageBox.Show("转换完成");
                    labelmnotice.Text = "转化后的图片已保存到：" + strName;
                }
            }catch{
                MessageBox.Show("转换失败");
            }
        }
        void btnOpen_Click(object sender, System.EventArgs e)
        {
            XenoCode.Profiling.MethodDefine1.Null();
            XenoCode.User.Profile.Profile.OnEntry(49);try{
                openFileDialog1 = new OpenFileDialog();
                // The open filter lists *.tif, while the save list offers ".tiff".
                openFileDialog1.Filter = "JPG|*.jpg|BMP|*.bmp|ICO|*.ico|GIF|*.gif|EMF|*.emf|WMF|*.wmf|EXIF|*.exif|TIF|*.tif";
                openFileDialog1.InitialDirectory = System.Environment.CurrentDirectory;
                openFileDialog1.Multiselect = false;
                openFileDialog1.RestoreDirectory = false;
                openFileDialog1.Title = "选择要转换格式的图片";
                if( openFileDialog1.ShowDialog() == DialogResult.OK ){
                    // Constructing the Bitmap throws if the file cannot be read as an image. That
                    // exception goes to the catch, leaving bitmap and picturePath as they were.
                    bitmap = new Bitmap(openFileDialog1.FileName);
                    picturePath = openFileDialog1.FileName;
                    labelmnotice.Text = picturePath;
                }
                // Runs once the dialog has closed, whatever it returned. button2 starts disabled
                // in InitializeComponent.
                button2.Enabled = true;
            }catch{
                 MessageBox.Show("无法打开文件，请检查文件是否存在");
            }
        }
        void btnExit_Click(object sender, System.EventArgs e)
        {
            XenoCode.Profiling.MethodDefine1.Null();
            XenoCode.User.Profile.Profile.OnEntry(50);try{
                // Disposes the form and then ends the process with exit code 0. Any exception
                // thrown along the way is ignored.
                this.Dispose();
                Environment.Exit(0);
            }catch{}
        }
        void btnDonate_Click(object sender, System.EventArgs e)
        {
            XenoCode.Profiling.MethodDefine1.Null();
            XenoCode.User.Profile.Profile.OnEntry(51);try{
                // btnDonate is created with Visible false, so the UI only reaches this handler if
                // something shows the button.
                NoticeForm m = new NoticeForm();
                m.Show();
            }catch{
            }
        }
        void SimpfyForm_Load(object sender, System.EventArgs e)
        {
            XenoCode.Profiling.MethodDefine1.Null();
            long profileEntry = XenoCode.User.Profile.Profile.OnEntry(52);
            // Filling cbType at load gives it a selection before the user can start a conversion.
            LoadType();
            XenoCode.User.Profile.Profile.OnExit(profileEntry);
        }
	}
}
