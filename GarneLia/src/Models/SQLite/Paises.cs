/*
 * Represents a country row in the Paises table, keyed by its numeric ISO code, with names in three
 * languages. Each mapped property writes its backing field and then raises PropertyChanged with a
 * hard-coded name string. A renamed property must have that string updated, or its bindings stop
 * refreshing. ToString gives the Spanish name wherever the object is turned into text.
 */
using Newtonsoft.Json;
using SQLite;
using System.ComponentModel;
using Xamarin.Forms;

namespace GarneLia.Models.SQLite
{
    [Table("Paises")]
    public class Paises : INotifyPropertyChanged
    {
        int _Iso_Num;
        string _Iso;
        string _Iso3;
        string _Nombre_ES;
        string _Nombre_EN;
        string _Nombre_PT;

        /// <summary>
        /// Unlike the other properties, nombreMostrar has no JsonProperty attribute and raises no
        /// change notification, so bound views do not see later assignments to it.
        /// </summary>
        public string nombreMostrar { get; set; }

        [JsonProperty(PropertyName = "iso_num"), PrimaryKey]
        public int Iso_Num
        {
            get => _Iso_Num;
            set
            {
                _Iso_Num = value;
                OnPropertyChanged("Iso_Num");
            }
        }

        [JsonProperty(PropertyName = "iso"), NotNull]
        public string Iso
        {
            get => _Iso;
            set
            {
                _Iso = value;
                OnPropertyChanged("Iso");
            }
        }

        [JsonProperty(PropertyName = "iso3"), NotNull]
        public string Iso3
        {
            get => _Iso3;
            set
            {
                _Iso3 = value;
                OnPropertyChanged("Iso3");
            }
        }

        [JsonProperty(PropertyName = "nombre_es"), NotNull]
        public string Nombre_ES
        {
            get => _Nombre_ES;
            set
            {
                _Nombre_ES = value;
                OnPropertyChanged("Nombre_ES");
            }
        }

        [JsonProperty(PropertyName = "nombre_en"), NotNull]
        public string Nombre_EN
        {
            get => _Nombre_EN;
            set
            {
                _Nombre_EN = value;
                OnPropertyChanged("Nombre_EN");
            }
        }

        [JsonProperty(PropertyName = "nombre_pt"), NotNull]
        public string Nombre_PT
        {
            get => _Nombre_PT;
            set
            {
                _Nombre_PT = value;
                OnPropertyChanged("Nombre_PT");
            }
        }

        #region INotifyPropertyChanged implementation
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns early when nothing is subscribed, so setting properties on an unbound instance
        /// costs only the field write.
        /// </summary>
        void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged == null)
                return;

            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        /// <summary>
        /// Returns the Spanish name even when nombreMostrar is set, and yields null when Nombre_ES
        /// has never been assigned.
        /// </summary>
        public override string ToString() => _Nombre_ES;
    }
}
