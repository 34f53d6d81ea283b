/*
 * Exposes a colour for binding. The Kolor is loaded from the XML file when the object is built,
 * and each channel property raises change notifications. The reset and save commands act on that
 * same model instance.
 */
using KoloryWPF.Model;
using System;
using System.Windows.Input;

namespace KoloryWPF.ModelWidoku
{
    public class EdycjaKoloru:System.ComponentModel.INotifyPropertyChanged
    {
        KoloryWPF.Model.Kolor model = KoloryWPF.Model.Xml.Czytaj();

        public byte R
        {
            // Each setter also announces Kolor, so bindings to the combined colour refresh when a
            // single channel changes.
            set
            {model.R = value; onPropertyChanged("R"); onPropertyChanged("Kolor");}
            get{return model.R;}
        }
        public byte G
        {
            set { model.G = value; onPropertyChanged("G"); onPropertyChanged("Kolor"); }
            get { return model.G; }
        }
        public byte B
        {
            set { model.B = value; onPropertyChanged("B"); onPropertyChanged("Kolor"); }
            get { return model.B; }
        }
        /// <summary>
        /// Recomputed on every read and opaque, since FromRgb sets alpha to 255.
        /// </summary>
        public System.Windows.Media.Color Kolor
        {
            get { return System.Windows.Media.Color.FromRgb(model.R, model.G, model.B); }
        }

        ICommand resetuj;

        public ICommand Resetuj
        {
            get
            {
                if (resetuj == null)
                {
                    // Reset is offered only while some channel is nonzero.
                    resetuj = new RelayCommand(
                                p =>
                                {
                                    // Going through the setters, not the model fields, raises the
                                    // notifications the view needs.
                                    R = 0;
                                    B = 0;
                                    G = 0;
                                    
                                },
                                p => (R != 0 || G != 0 || B != 0) ? true : false
                                );
                }
                return resetuj;
            }
        }
        ICommand zapisz;
        public ICommand Zapisz
        {
            get
            {
                if (zapisz == null)
                {
                    zapisz = new RelayCommand(
                                p => {
                                    // The next EdycjaKoloru created starts from the values written
                                    // here.
                                    Xml.Zapisz(model);
                                },
                                null
                                );
                }
                return zapisz;
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void onPropertyChanged(String nazwaWłasności)
        {
            // With no subscribers the event is null and nothing is raised.
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(nazwaWłasności));
        }
    }
}
