// Stand-in for the Krypton toolkit's KryptonLabel (the toolkit is not served by NuGet here):
// a plain Label whose Values.Text is its text.
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            Values = new LabelValues(this);
        }

        public LabelValues Values { get; }
    }

    public class LabelValues
    {
        private readonly Label label;

        public LabelValues(Label label)
        {
            this.label = label;
        }

        public string Text
        {
            get { return label.Text; }
            set { label.Text = value; }
        }
    }
}
