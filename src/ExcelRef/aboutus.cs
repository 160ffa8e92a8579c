/*
 * A form whose constructor only builds its designer-defined controls.
 */
using System;
using System.Windows.Forms;

namespace ExcelRef
{
    public partial class aboutus : Form
    {
        public aboutus()
        {
            InitializeComponent();
        }
    }
}
