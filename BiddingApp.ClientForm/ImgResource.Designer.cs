namespace BiddingApp.ClientForm
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// 强类型资源类: the button images of ImgResource.resx.
    /// </summary>
    internal class ImgResource
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("BiddingApp.ClientForm.ImgResource", typeof(ImgResource).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap btnadd
        {
            get { return (Bitmap)ResourceManager.GetObject("btnadd"); }
        }

        internal static Bitmap bianji
        {
            get { return (Bitmap)ResourceManager.GetObject("bianji"); }
        }

        internal static Bitmap btndel
        {
            get { return (Bitmap)ResourceManager.GetObject("btndel"); }
        }

        internal static Bitmap save
        {
            get { return (Bitmap)ResourceManager.GetObject("save"); }
        }

        internal static Bitmap save_001
        {
            get { return (Bitmap)ResourceManager.GetObject("save_001"); }
        }
    }
}
