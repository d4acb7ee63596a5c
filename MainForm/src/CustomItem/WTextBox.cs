/*
 * A TextBox that only stores a prompt text and an image; this class draws neither.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CustomItem
{
    /// <summary>
    /// 登录框的输入框：BackGroundText 为空框时的提示文字，Img 为框内的图标。
    /// </summary>
    public class WTextBox : TextBox
    {
        public string BackGroundText { get; set; }

        public Image Img { get; set; }
    }
}
