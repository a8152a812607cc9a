/*
 * Describes one row of the VidasTermino table and its JSON form, keyed by the [JsonProperty]
 * names. Each setter stores its value and then raises PropertyChanged with the property's name.
 * All five string columns (Edad, Genero, Monto, Value and Status) are NOT NULL, so each must be
 * set before an insert succeeds.
 */
using Newtonsoft.Json;
using SQLite;

namespace GarneLia.Models.SQLite
{
    [Table("VidasTermino")]
    public class VidasTermino : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// [PrimaryKey] has no AutoIncrement here, so Id comes from the JSON "id" or the caller. It
        /// stays 0 if unset and must differ between rows.
        /// </summary>
        private int _id;
        /// <summary>
        /// Getter and Setter for Id
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        [PrimaryKey]
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                OnPropertyChanged("Id");
            }
        }
        /// <summary>
        /// Edad is text, so ordering or range queries on the column compare characters, and "9"
        /// sorts after "10".
        /// </summary>
        private string _Edad;
        /// <summary>
        /// Getter and Setter for Edad
        /// </summary>
        [JsonProperty(PropertyName = "edad")]
        [NotNull]
        public string Edad
        {
            get { return _Edad; }
            set
            {
                _Edad = value;
                OnPropertyChanged("Edad");
            }
        }
        private string _Genero;
        /// <summary>
        /// Getter and Setter for Genero
        /// </summary>
        [JsonProperty(PropertyName = "genero")]
        [NotNull]
        public string Genero
        {
            get { return _Genero; }
            set
            {
                _Genero = value;
                OnPropertyChanged("Genero");
            }
        }
        /// <summary>
        /// Monto and Value are separate text columns filled from the JSON keys "monto" and "value".
        /// </summary>
        private string _Monto;
        /// <summary>
        /// Getter and Setter for Monto
        /// </summary>
        [JsonProperty(PropertyName = "monto")]
        [NotNull]
        public string Monto
        {
            get { return _Monto; }
            set
            {
                _Monto = value;
                OnPropertyChanged("Monto");
            }
        }
        private string _Value;
        /// <summary>
        /// Getter and Setter for Value
        /// </summary>
        [JsonProperty(PropertyName = "value")]
        [NotNull]
        public string Value
        {
            get { return _Value; }
            set
            {
                _Value = value;
                OnPropertyChanged("Value");
            }
        }
        /// <summary>
        /// The JSON key is "_status", with a leading underscore, while the column is named Status.
        /// </summary>
        private string _Status;
        /// <summary>
        /// Getter and Setter for Status
        /// </summary>
        [JsonProperty(PropertyName = "_status")]
        [NotNull]
        public string Status
        {
            get { return _Status; }
            set
            {
                _Status = value;
                OnPropertyChanged("Status");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this,
                new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
