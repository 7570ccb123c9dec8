using System.Windows;

namespace ZalteBex.Wpf.Controls
{
    /// <summary>
    /// The resources shared by the controls of the suite.
    /// </summary>
    public partial class SharedResources : ResourceDictionary
    {
        private static readonly SharedResources _instance = new SharedResources();

        public SharedResources()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The resource with that key, or null for an unknown key.
        /// </summary>
        public static object GetResource(string key) => _instance[key];
    }
}
