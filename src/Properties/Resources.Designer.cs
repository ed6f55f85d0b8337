namespace WindowsFormsApplication_AirSet.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("WindowsFormsApplication_AirSet.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap NFC_read
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("NFC_read"); }
        }

        internal static System.Drawing.Bitmap NFC_read_gry
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("NFC_read_gry"); }
        }

        internal static System.Drawing.Bitmap led_driver
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("led_driver"); }
        }

        internal static System.Drawing.Bitmap led_driver_gry
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("led_driver_gry"); }
        }
    }
}
