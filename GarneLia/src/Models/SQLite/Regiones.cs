/*
 * Describes one row of the Regiones table and the JSON object that carries it, using each
 * [JsonProperty] name as the key. Setters store the new value, then raise PropertyChanged with the
 * property's name so bindings update. Every string column is NOT NULL, so Nombre, Descripcion,
 * Paises, Beneficios and Status must all be set before insert.
 */
using Newtonsoft.Json;
using SQLite;

namespace GarneLia.Models.SQLite
{
    [Table("Regiones")]
    public class Regiones : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// [PrimaryKey] has no AutoIncrement here, so Id comes from the JSON "id" or the caller. It
        /// stays 0 if never assigned and must differ between rows.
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
        private string _Descripcion;
        /// <summary>
        /// Getter and Setter for Descripcion
        /// </summary>
        [JsonProperty(PropertyName = "descripcion")]
        [NotNull]
        public string Descripcion
        {
            get { return _Descripcion; }
            set
            {
                _Descripcion = value;
                OnPropertyChanged("Descripcion");
            }
        }
        /// <summary>
        /// Paises is a single text column, and nothing here splits or validates its contents.
        /// </summary>
        private string _Paises;
        /// <summary>
        /// Getter and Setter for Paises
        /// </summary>
        [JsonProperty(PropertyName = "paises")]
        [NotNull]
        public string Paises
        {
            get { return _Paises; }
            set
            {
                _Paises = value;
                OnPropertyChanged("Paises");
            }
        }
        /// <summary>
        /// Beneficios is one column here, while Planes keeps Beneficios_ES, Beneficios_EN and
        /// Beneficios_PT as three separate columns.
        /// </summary>
        private string _Beneficios;
        /// <summary>
        /// Getter and Setter for Beneficios
        /// </summary>
        [JsonProperty(PropertyName = "beneficios")]
        [NotNull]
        public string Beneficios
        {
            get { return _Beneficios; }
            set
            {
                _Beneficios = value;
                OnPropertyChanged("Beneficios");
            }
        }
        /// <summary>
        /// The JSON key "_status" has a leading underscore, and the column is named Status.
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
