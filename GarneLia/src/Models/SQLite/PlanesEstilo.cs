/*
 * Describes one row of the PlanesEstilo table and the matching JSON object, whose keys come from
 * the [JsonProperty] names. Each setter stores its value and then raises PropertyChanged with the
 * property name so bindings refresh. Only Codigo and Status are NOT NULL text columns, while
 * Descripcion and Color may be null.
 */
using Newtonsoft.Json;
using SQLite;

namespace GarneLia.Models.SQLite
{
    /// <summary>
    /// No property carries [PrimaryKey], so the table has no key column and nothing here stops two
    /// rows from sharing the same Codigo and Orden.
    /// </summary>
    [Table("PlanesEstilo")]
    public class PlanesEstilo : System.ComponentModel.INotifyPropertyChanged
    {
        private string _Codigo;
        /// <summary>
        /// Getter and Setter for Codigo
        /// </summary>
        [JsonProperty(PropertyName = "codigo")]
        [NotNull]
        public string Codigo
        {
            get { return _Codigo; }
            set
            {
                _Codigo = value;
                OnPropertyChanged("Codigo");
            }
        }
        /// <summary>
        /// Orden is an int, so it can never be null and reads as 0 when it is never assigned, for
        /// example when the JSON omits "orden".
        /// </summary>
        private int _Orden;
        /// <summary>
        /// Getter and Setter for Orden
        /// </summary>
        [JsonProperty(PropertyName = "orden")]
        public int Orden
        {
            get { return _Orden; }
            set
            {
                _Orden = value;
                OnPropertyChanged("Orden");
            }
        }
        private string _Descripcion;
        /// <summary>
        /// Getter and Setter for Descripcion
        /// </summary>
        [JsonProperty(PropertyName = "descripcion")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set
            {
                _Descripcion = value;
                OnPropertyChanged("Descripcion");
            }
        }
        private string _Color;
        /// <summary>
        /// Getter and Setter for Color
        /// </summary>
        [JsonProperty(PropertyName = "color")]
        public string Color
        {
            get { return _Color; }
            set
            {
                _Color = value;
                OnPropertyChanged("Color");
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
