using SolteNo.AppCode;
using System;
using System.Windows.Forms;

namespace SolteNo
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        /**
 * Function Name :btn_printer_setup_Click
 * Description: Used to open the printer setup dialog
 * Parameters:
        sender:  object calling the event
        e : event fired when button clicked
  *'
 * Return: none
**/
        private void btn_printer_setup_Click(object sender, EventArgs e)
        {
            using (PrinterSetup setup = new PrinterSetup(this))
            {
                setup.ShowDialog(this);
            }
        }

        /**
 * Function Name :TakeAction
 * Description: Used to carry out a received command
 * Parameters:
        json : the received command and its data
  *'
 * Return: none
**/
        public void TakeAction(ReceivedJson json)
        {
        }
    }
}
