// Stand-in for the published MaskedDateEntryControl.MaskedDateTextBox (a MaskedTextBox for dates): a MaskedTextBox
// with a yyyy/MM/dd mask; src/ (EEFunction.txtValidateDateFormat) only reads Text and calls Focus().
namespace MaskedDateEntryControl
{
    public class MaskedDateTextBox : System.Windows.Forms.MaskedTextBox
    {
        public MaskedDateTextBox()
        {
            Mask = "0000/00/00";
            ValidatingType = typeof(System.DateTime);
        }
    }
}
