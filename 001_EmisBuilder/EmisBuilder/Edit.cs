using System;
using System.Windows.Forms;
using System.Data.Objects.DataClasses;

namespace EmisBuilder
{
    public partial class Edit : Form
    {
        public string NOM { get; private set; }

        public Edit(EntityObject entity)
        {
            InitializeComponent();
        }
    }
}
