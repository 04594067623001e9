// Stand-in for the MetroFramework UI library: MetroStyleManager, a component holding no styles.
using System.ComponentModel;
using System.Windows.Forms;

namespace MetroFramework.Components
{
    public class MetroStyleManager : Component, ISupportInitialize
    {
        public MetroStyleManager(IContainer container)
        {
            container.Add(this);
        }

        public ContainerControl Owner { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
