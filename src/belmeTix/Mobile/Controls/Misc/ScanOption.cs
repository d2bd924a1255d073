/*
 * Holds one barcode code's drop-first and drop-last flags as bindable properties. Each setter
 * stores its value, then raises PropertyChanged with the property's name so bound views refresh.
 */
using System.ComponentModel;

namespace belmeTix.Mobile.Controls.Misc
{
    /// <summary>
    /// One barcode type's scan options: whether its first digit and its check digit are dropped.
    /// </summary>
    public class ScanOption : INotifyPropertyChanged
    {
        private string code;
        private bool dropFirst;
        private bool dropLast;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Code
        {
            get { return code; }
            // Every setter raises the event even when the new value equals the old one.
            set { code = value; OnPropertyChanged("Code"); }
        }

        public bool DropFirst
        {
            get { return dropFirst; }
            set { dropFirst = value; OnPropertyChanged("DropFirst"); }
        }

        public bool DropLast
        {
            get { return dropLast; }
            set { dropLast = value; OnPropertyChanged("DropLast"); }
        }

        private void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event field is null, so raising is skipped.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
