/*
 * Maps a row of the Plus table to an object that is filled from JSON through the [JsonProperty]
 * keys and stored by sqlite-net under the property names. Each setter writes its backing field,
 * then raises PropertyChanged with the property's name. Besides the int key Id, all seven strings
 * (Edad, Zona, Monto, Value, Inicio, Fin and Status) are NOT NULL, so each must be set before
 * insert.
 */
using Newtonsoft.Json;
using SQLite;

namespace GarneLia.Models.SQLite
{
    [Table("Plus")]
    public class Plus : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// [PrimaryKey] has no AutoIncrement here, so Id comes from the JSON "id" or the caller. It
        /// defaults to 0 and must be unique per row.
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
        /// Edad is stored as text here, unlike the int Edad in TravelLight. Ordering or comparing
        /// the column therefore compares characters unless the caller parses it first, so "9" sorts
        /// after "10".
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
        private string _Zona;
        /// <summary>
        /// Getter and Setter for Zona
        /// </summary>
        [JsonProperty(PropertyName = "zona")]
        [NotNull]
        public string Zona
        {
            get { return _Zona; }
            set
            {
                _Zona = value;
                OnPropertyChanged("Zona");
            }
        }
        /// <summary>
        /// Monto and Value are separate NOT NULL text columns, each bound to its own JSON key,
        /// "monto" and "value".
        /// </summary>
        private string _Monto;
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
        /// Inicio and Fin are kept as text, and nothing here parses or compares them.
        /// </summary>
        private string _Inicio;
        /// <summary>
        /// Getter and Setter for Inicio
        /// </summary>
        [JsonProperty(PropertyName = "inicio")]
        [NotNull]
        public string Inicio
        {
            get { return _Inicio; }
            set
            {
                _Inicio = value;
                OnPropertyChanged("Inicio");
            }
        }
        private string _Fin;
        /// <summary>
        /// Getter and Setter for Fin
        /// </summary>
        [JsonProperty(PropertyName = "fin")]
        [NotNull]
        public string Fin
        {
            get { return _Fin; }
            set
            {
                _Fin = value;
                OnPropertyChanged("Fin");
            }
        }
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
