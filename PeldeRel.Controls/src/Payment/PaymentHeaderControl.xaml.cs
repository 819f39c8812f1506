/*
 * A payment-flow header whose StepNumber reads and writes the Step of its StepIndicator element,
 * so the control keeps no step value of its own.
 */
using System.Windows.Controls;

namespace PeldeRel.Controls.Payment
{
    /// <summary>
    /// Interaction logic for PaymentHeaderControl.xaml
    /// </summary>
    public partial class PaymentHeaderControl : UserControl
    {
        public PaymentHeaderControl()
        {
            InitializeComponent();
        }

        public int StepNumber
        {
            get
            {
                return StepIndicator.Step;
            }

            set
            {
                StepIndicator.Step = value;
            }
        }
    }
}
