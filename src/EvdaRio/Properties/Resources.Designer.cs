namespace EvdaRio.Properties
{
    /// <summary>
    /// Strongly typed access to the strings of Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("EvdaRio.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static string str_ConnectSuccess
        {
            get { return ResourceManager.GetString("str_ConnectSuccess"); }
        }

        internal static string str_ConnectFail
        {
            get { return ResourceManager.GetString("str_ConnectFail"); }
        }
    }
}
