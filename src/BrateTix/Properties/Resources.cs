/*
 * Typed access to the program's own resources in Resources.resx: two placeholder pictures, the
 * three table status pictures (free, busy, reserved) and the two zips that frmPosSetup unpacks
 * beside the program.
 */
namespace BrateTix.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("BrateTix.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        private static global::System.Drawing.Bitmap coluomBackGround;

        /// <summary>One picture for every grid painter, read once: each cell paint draws it.</summary>
        internal static global::System.Drawing.Bitmap ColuomBackGround
        {
            get { return coluomBackGround ?? (coluomBackGround = (global::System.Drawing.Bitmap)ResourceManager.GetObject("ColuomBackGround")); }
        }

        internal static global::System.Drawing.Bitmap Exit
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Exit"))); }
        }

        internal static byte[] FastReport
        {
            get { return ((byte[])(ResourceManager.GetObject("FastReport"))); }
        }

        internal static byte[] FSDLL
        {
            get { return ((byte[])(ResourceManager.GetObject("FSDLL"))); }
        }

        internal static global::System.Drawing.Bitmap TableFree
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("TableFree"))); }
        }

        internal static global::System.Drawing.Bitmap TableBusy
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("TableBusy"))); }
        }

        internal static global::System.Drawing.Bitmap TableRes
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("TableRes"))); }
        }
    }
}
