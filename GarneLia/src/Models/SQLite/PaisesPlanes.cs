/*
 * Represents a PaisesPlanes row that links a plan code to a country, by its ISO numeric code, and
 * to a region id, all held as strings. The four mapped properties raise PropertyChanged on set.
 * Color, TextDescripcion and Orden are plain auto-properties with no JSON name and no
 * notification, so changes to them are not pushed to bindings.
 */
using Newtonsoft.Json;
using SQLite;
using System.ComponentModel;
using Xamarin.Forms;

namespace GarneLia.Models.SQLite
{
    [Table("PaisesPlanes")]
    public class PaisesPlanes : INotifyPropertyChanged
    {
        string _ID;
        string _Codigo;
        string _IsoNum;
        string _IdRegion;

        public string Color { get; set; }
        public string TextDescripcion { get; set; }
        public int Orden { get; set; }

        /// <summary>
        /// No property in this class carries PrimaryKey, so ID is only marked NotNull.
        /// </summary>
        [JsonProperty(PropertyName = "ID"), NotNull]
        public string ID
        {
            get => _ID;
            set
            {
                _ID = value;
                OnPropertyChanged("ID");
            }
        }

        [JsonProperty(PropertyName = "codigo"), NotNull]
        public string Codigo
        {
            get => _Codigo;
            set
            {
                _Codigo = value;
                OnPropertyChanged("Codigo");
            }
        }

        /// <summary>
        /// Uses the same "iso_num" JSON key as Paises.Iso_Num but is typed as string here, so
        /// matching it against that int needs a conversion.
        /// </summary>
        [JsonProperty(PropertyName = "iso_num"), NotNull]
        public string IsoNum
        {
            get => _IsoNum;
            set
            {
                _IsoNum = value;
                OnPropertyChanged("IsoNum");
            }
        }

        [JsonProperty(PropertyName = "idregion"), NotNull]
        public string IdRegion
        {
            get => _IdRegion;
            set
            {
                _IdRegion = value;
                OnPropertyChanged("IdRegion");
            }
        }

        #region INotifyPropertyChanged implementation
        public event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged == null)
                return;

            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
