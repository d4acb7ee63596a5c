using System.Drawing;
using System.Resources;

namespace MainForm.Properties
{
    /// <summary>
    /// The program's pictures, read from MainForm.Properties.Resources.resources.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("MainForm.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap Tipcollect { get { return (Bitmap)ResourceManager.GetObject("Tipcollect"); } }
        internal static Bitmap Tipdati { get { return (Bitmap)ResourceManager.GetObject("Tipdati"); } }
        internal static Bitmap Tipquxiao { get { return (Bitmap)ResourceManager.GetObject("Tipquxiao"); } }
        internal static Bitmap Tipxiangjie { get { return (Bitmap)ResourceManager.GetObject("Tipxiangjie"); } }
        internal static Bitmap btnLH { get { return (Bitmap)ResourceManager.GetObject("btnLH"); } }
        internal static Bitmap btnLN { get { return (Bitmap)ResourceManager.GetObject("btnLN"); } }
        internal static Bitmap btnSH { get { return (Bitmap)ResourceManager.GetObject("btnSH"); } }
        internal static Bitmap btnSN { get { return (Bitmap)ResourceManager.GetObject("btnSN"); } }
        internal static Bitmap btnclose { get { return (Bitmap)ResourceManager.GetObject("btnclose"); } }
        internal static Bitmap close { get { return (Bitmap)ResourceManager.GetObject("close"); } }
        internal static Bitmap denglu_11 { get { return (Bitmap)ResourceManager.GetObject("denglu_11"); } }
        internal static Bitmap denglu_14 { get { return (Bitmap)ResourceManager.GetObject("denglu_14"); } }
        internal static Bitmap heart { get { return (Bitmap)ResourceManager.GetObject("heart"); } }
        internal static Bitmap imgJKZXH { get { return (Bitmap)ResourceManager.GetObject("imgJKZXH"); } }
        internal static Bitmap imgJKZXN { get { return (Bitmap)ResourceManager.GetObject("imgJKZXN"); } }
        internal static Bitmap imgMovieH { get { return (Bitmap)ResourceManager.GetObject("imgMovieH"); } }
        internal static Bitmap imgMovieN { get { return (Bitmap)ResourceManager.GetObject("imgMovieN"); } }
        internal static Bitmap ncuoti { get { return (Bitmap)ResourceManager.GetObject("ncuoti"); } }
        internal static Bitmap nguoguanmiji { get { return (Bitmap)ResourceManager.GetObject("nguoguanmiji"); } }
        internal static Bitmap njiaotongbiaozhi { get { return (Bitmap)ResourceManager.GetObject("njiaotongbiaozhi"); } }
        internal static Bitmap njiaotongfagui { get { return (Bitmap)ResourceManager.GetObject("njiaotongfagui"); } }
        internal static Bitmap nkaoshijilu { get { return (Bitmap)ResourceManager.GetObject("nkaoshijilu"); } }
        internal static Bitmap nmonikaoshi { get { return (Bitmap)ResourceManager.GetObject("nmonikaoshi"); } }
        internal static Bitmap npaihangbang { get { return (Bitmap)ResourceManager.GetObject("npaihangbang"); } }
        internal static Bitmap nqianghualianxi { get { return (Bitmap)ResourceManager.GetObject("nqianghualianxi"); } }
        internal static Bitmap nshoucang { get { return (Bitmap)ResourceManager.GetObject("nshoucang"); } }
        internal static Bitmap nshunxulianxi { get { return (Bitmap)ResourceManager.GetObject("nshunxulianxi"); } }
        internal static Bitmap nsuijilianxi { get { return (Bitmap)ResourceManager.GetObject("nsuijilianxi"); } }
        internal static Bitmap num1 { get { return (Bitmap)ResourceManager.GetObject("num1"); } }
        internal static Bitmap num10 { get { return (Bitmap)ResourceManager.GetObject("num10"); } }
        internal static Bitmap num11 { get { return (Bitmap)ResourceManager.GetObject("num11"); } }
        internal static Bitmap num12 { get { return (Bitmap)ResourceManager.GetObject("num12"); } }
        internal static Bitmap num2 { get { return (Bitmap)ResourceManager.GetObject("num2"); } }
        internal static Bitmap num3 { get { return (Bitmap)ResourceManager.GetObject("num3"); } }
        internal static Bitmap num4 { get { return (Bitmap)ResourceManager.GetObject("num4"); } }
        internal static Bitmap num5 { get { return (Bitmap)ResourceManager.GetObject("num5"); } }
        internal static Bitmap num6 { get { return (Bitmap)ResourceManager.GetObject("num6"); } }
        internal static Bitmap num7 { get { return (Bitmap)ResourceManager.GetObject("num7"); } }
        internal static Bitmap num8 { get { return (Bitmap)ResourceManager.GetObject("num8"); } }
        internal static Bitmap num9 { get { return (Bitmap)ResourceManager.GetObject("num9"); } }
        internal static Bitmap nxuyuan { get { return (Bitmap)ResourceManager.GetObject("nxuyuan"); } }
        internal static Bitmap nzhangjie { get { return (Bitmap)ResourceManager.GetObject("nzhangjie"); } }
        internal static Bitmap right { get { return (Bitmap)ResourceManager.GetObject("right"); } }
        internal static Bitmap scuoti { get { return (Bitmap)ResourceManager.GetObject("scuoti"); } }
        internal static Bitmap sguoguanmiji { get { return (Bitmap)ResourceManager.GetObject("sguoguanmiji"); } }
        internal static Bitmap sjiaotongbiaozhi { get { return (Bitmap)ResourceManager.GetObject("sjiaotongbiaozhi"); } }
        internal static Bitmap sjiaotongfagui { get { return (Bitmap)ResourceManager.GetObject("sjiaotongfagui"); } }
        internal static Bitmap skaoshijilu { get { return (Bitmap)ResourceManager.GetObject("skaoshijilu"); } }
        internal static Bitmap smonikaoshi { get { return (Bitmap)ResourceManager.GetObject("smonikaoshi"); } }
        internal static Bitmap spaihangbang { get { return (Bitmap)ResourceManager.GetObject("spaihangbang"); } }
        internal static Bitmap sqianghualianxi { get { return (Bitmap)ResourceManager.GetObject("sqianghualianxi"); } }
        internal static Bitmap sshoucang { get { return (Bitmap)ResourceManager.GetObject("sshoucang"); } }
        internal static Bitmap sshunxulianxi { get { return (Bitmap)ResourceManager.GetObject("sshunxulianxi"); } }
        internal static Bitmap ssuijilianxi { get { return (Bitmap)ResourceManager.GetObject("ssuijilianxi"); } }
        internal static Bitmap sxuyuan { get { return (Bitmap)ResourceManager.GetObject("sxuyuan"); } }
        internal static Bitmap szhangjie { get { return (Bitmap)ResourceManager.GetObject("szhangjie"); } }
        internal static Bitmap top_word_05 { get { return (Bitmap)ResourceManager.GetObject("top_word_05"); } }
        internal static Bitmap top_word_08 { get { return (Bitmap)ResourceManager.GetObject("top_word_08"); } }
        internal static Bitmap top_word_10 { get { return (Bitmap)ResourceManager.GetObject("top_word_10"); } }
        internal static Bitmap top_word_12 { get { return (Bitmap)ResourceManager.GetObject("top_word_12"); } }
        internal static Bitmap wrong { get { return (Bitmap)ResourceManager.GetObject("wrong"); } }
        internal static Bitmap logo { get { return (Bitmap)ResourceManager.GetObject("logo"); } }
    }
}
