using System.Windows.Forms;
namespace PicTransform
{
	/// <summary>
	/// Description of NoticeForm: the About dialog with its own title and text.
	/// </summary>
	public class NoticeForm : AboutForm
	{
        public NoticeForm()
        {
            this.lblAbout.Text = "PicTransform is free to use.\r\nThank you for using it.";
            base.Name = "NoticeForm";
            this.Text = "Notice";
        }
	}
}
