/*
 * Stores one chart point as a double X and an integer Y. Each setter raises PropertyChanged with
 * its property's name only when the stored value actually changes, so code bound to a point can
 * see later edits.
 */
using System.ComponentModel;

namespace PropertyChangedSample
{
    public class ChartLineData : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private int yValue = 0;
        private double xValue = 0.0;

        public double Xvalue
        {
            get
            {
                return xValue;
            }
            set
            {
                // The equality check means assigning the current value raises no event.
                if (xValue != value)
                {
                    xValue = value;
                    OnPropertyChanged("Xvalue");
                }
            }
        }

        public int Yvalue
        {
            get
            {
                return yValue;
            }
            set
            {
                if (yValue != value)
                {
                    yValue = value;
                    OnPropertyChanged("Yvalue");
                }
            }
        }

        protected void OnPropertyChanged(string name)
        {
            // The handler is copied to a local so that a subscriber removed between the null check
            // and the call cannot cause a call through null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

    }
}
