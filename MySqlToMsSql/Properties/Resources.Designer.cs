namespace MySqlToMsSql.Properties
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
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("MySqlToMsSql.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap contact_us
        {
            get
            {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("contact_us")));
            }
        }

        internal static System.Drawing.Bitmap arrow_11
        {
            get
            {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("arrow_11")));
            }
        }

        internal static System.Drawing.Bitmap connect2
        {
            get
            {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("connect2")));
            }
        }

        internal static System.Drawing.Bitmap exit_44
        {
            get
            {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("exit_44")));
            }
        }

        internal static System.Drawing.Bitmap help6
        {
            get
            {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("help6")));
            }
        }
    }
}
