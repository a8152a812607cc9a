/*
 * Maps a row of the TravelLight table to an object read from or written as JSON under the
 * [JsonProperty] keys. Each setter assigns its backing field and then raises PropertyChanged with
 * the property's name. Edad is an int marked NOT NULL, and the strings Tipo, Value, Inicio, Fin
 * and Status are NOT NULL too, so each string must be set before insert.
 */
using Newtonsoft.Json;
using SQLite;

namespace GarneLia.Models.SQLite
{
    [Table("TravelLight")]
    public class TravelLight : System.ComponentModel.INotifyPropertyChanged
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
        /// Edad is an int here, so queries compare it numerically, and it stays 0 when never
        /// assigned. Its [NotNull] constraint can never fail, because a C# int is never null.
        /// </summary>
        private int _Edad;
        /// <summary>
        /// Getter and Setter for Edad
        /// </summary>
        [JsonProperty(PropertyName = "edad")]
        [NotNull]
        public int Edad
        {
            get { return _Edad; }
            set
            {
                _Edad = value;
                OnPropertyChanged("Edad");
            }
        }
        private string _Tipo;
        /// <summary>
        /// Getter and Setter for Tipo
        /// </summary>
        [JsonProperty(PropertyName = "tipo")]
        [NotNull]
        public string Tipo
        {
            get { return _Tipo; }
            set
            {
                _Tipo = value;
                OnPropertyChanged("Tipo");
            }
        }
        /// <summary>
        /// Value is text even though Edad beside it is an int, so a reader must parse it before
        /// doing arithmetic.
        /// </summary>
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
        /// <summary>
        /// The JSON key "_status" differs from the Status column name by its leading underscore.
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
