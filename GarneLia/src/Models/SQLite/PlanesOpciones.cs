/*
 * Maps a row of the PlanesOpciones table to an object that Newtonsoft.Json fills from, or writes
 * to, the keys named in [JsonProperty]. Each setter stores the new value and then raises
 * PropertyChanged with its property name for bound views. Apart from the int key Id, every column
 * is text marked NOT NULL, so all five strings must be set before an insert succeeds.
 */
using Newtonsoft.Json;
using SQLite;

namespace GarneLia.Models.SQLite
{
    [Table("PlanesOpciones")]
    public class PlanesOpciones : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// [PrimaryKey] has no AutoIncrement here, so Id is taken from the JSON "id" or set by the
        /// caller. It defaults to 0 and must differ between rows.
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
        private string _Nombre;
        /// <summary>
        /// Getter and Setter for Nombre
        /// </summary>
        [JsonProperty(PropertyName = "nombre")]
        [NotNull]
        public string Nombre
        {
            get { return _Nombre; }
            set
            {
                _Nombre = value;
                OnPropertyChanged("Nombre");
            }
        }
        /// <summary>
        /// Plan is held as text only, and no attribute here links it to a row of another table.
        /// </summary>
        private string _Plan;
        /// <summary>
        /// Getter and Setter for Plan
        /// </summary>
        [JsonProperty(PropertyName = "plan")]
        [NotNull]
        public string Plan
        {
            get { return _Plan; }
            set
            {
                _Plan = value;
                OnPropertyChanged("Plan");
            }
        }
        /// <summary>
        /// Tarifa_Inside_USA and Tarifa_Outside_USA are strings, so any arithmetic on them needs
        /// the caller to parse the text first and to handle text that does not parse.
        /// </summary>
        private string _Tarifa_Inside_USA;
        /// <summary>
        /// Getter and Setter for Tarifa_Inside_USA
        /// </summary>
        [JsonProperty(PropertyName = "tarifa_inside_usa")]
        [NotNull]
        public string Tarifa_Inside_USA
        {
            get { return _Tarifa_Inside_USA; }
            set
            {
                _Tarifa_Inside_USA = value;
                OnPropertyChanged("Tarifa_Inside_USA");
            }
        }
        private string _Tarifa_Outside_USA;
        /// <summary>
        /// Getter and Setter for Tarifa_Outside_USA
        /// </summary>
        [JsonProperty(PropertyName = "tarifa_outside_usa")]
        [NotNull]
        public string Tarifa_Outside_USA
        {
            get { return _Tarifa_Outside_USA; }
            set
            {
                _Tarifa_Outside_USA = value;
                OnPropertyChanged("Tarifa_Outside_USA");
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
