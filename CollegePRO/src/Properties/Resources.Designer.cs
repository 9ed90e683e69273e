namespace CollegePRO.Properties
{
    /// <summary>
    /// The program's resources (Properties/Resources.resx).
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null) resourceMan = new System.Resources.ResourceManager("CollegePRO.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap _25
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_25"); }
        }
    }
}
