/*
 * Maps one row of the Planes SQLite table and one JSON object onto the same class. sqlite-net
 * reads the [Table], [PrimaryKey] and [NotNull] attributes to build and fill the table, and
 * Newtonsoft.Json uses each [JsonProperty] name as the key when reading or writing JSON. Every
 * setter first stores the value in its backing field and then raises PropertyChanged with the
 * property's name, so bound views refresh. Apart from Id and Zona, every column is text marked NOT
 * NULL, so each of those strings must be set before the object is inserted.
 */
using Newtonsoft.Json;
using SQLite;

namespace GarneLia.Models.SQLite
{
    /// <summary>
    /// sqlite-net takes the table name from this attribute, but each column takes the C# property
    /// name, not the JSON key: "nombre" in JSON lands in the Nombre column and "_status" lands in
    /// Status.
    /// </summary>
    [Table("Planes")]
    public class Planes : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// [PrimaryKey] has no AutoIncrement here, so the key comes from the JSON "id" value or
        /// from the caller. An unset Id stays 0, and two rows with the same Id cannot both be
        /// inserted.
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
                // The field is written before the event fires, so a handler that reads Id back
                // gets the new value. The event fires on every assignment, even when the value is
                // unchanged.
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
                // The string passed to OnPropertyChanged must match the property name exactly,
                // because a listener bound to Nombre ignores any other text.
                OnPropertyChanged("Nombre");
            }
        }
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
        private string _Region;
        /// <summary>
        /// Getter and Setter for Region
        /// </summary>
        [JsonProperty(PropertyName = "region")]
        [NotNull]
        public string Region
        {
            get { return _Region; }
            set
            {
                _Region = value;
                OnPropertyChanged("Region");
            }
        }
        /// <summary>
        /// Beneficios_ES, Beneficios_EN and Beneficios_PT are three separate NOT NULL columns
        /// filled from three JSON keys. None falls back to another, so each must hold a string,
        /// even an empty one, before insert.
        /// </summary>
        private string _Beneficios_ES;
        /// <summary>
        /// Getter and Setter for Beneficios_ES
        /// </summary>
        [JsonProperty(PropertyName = "beneficios_es")]
        [NotNull]
        public string Beneficios_ES
        {
            get { return _Beneficios_ES; }
            set
            {
                _Beneficios_ES = value;
                OnPropertyChanged("Beneficios_ES");
            }
        }
        private string _Beneficios_EN;
        /// <summary>
        /// Getter and Setter for Beneficios_EN
        /// </summary>
        [JsonProperty(PropertyName = "beneficios_en")]
        [NotNull]
        public string Beneficios_EN
        {
            get { return _Beneficios_EN; }
            set
            {
                _Beneficios_EN = value;
                OnPropertyChanged("Beneficios_EN");
            }
        }
        private string _Beneficios_PT;
        /// <summary>
        /// Getter and Setter for Beneficios_PT
        /// </summary>
        [JsonProperty(PropertyName = "beneficios_pt")]
        [NotNull]
        public string Beneficios_PT
        {
            get { return _Beneficios_PT; }
            set
            {
                _Beneficios_PT = value;
                OnPropertyChanged("Beneficios_PT");
            }
        }
        /// <summary>
        /// Inicio and Fin are stored as plain text, and nothing here parses or compares them.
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
        private string _Exclusion_USA;
        /// <summary>
        /// Getter and Setter for Exclusion_USA
        /// </summary>
        [JsonProperty(PropertyName = "exclusion_usa")]
        [NotNull]
        public string Exclusion_USA
        {
            get { return _Exclusion_USA; }
            set
            {
                _Exclusion_USA = value;
                OnPropertyChanged("Exclusion_USA");
            }
        }
        /// <summary>
        /// Zona is the only string in this class without [NotNull], so its column accepts null and
        /// leaving it unset does not block an insert.
        /// </summary>
        private string _Zona;
        /// <summary>
        /// Getter and Setter for Zona
        /// </summary>
        [JsonProperty(PropertyName = "zona")]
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
        /// The JSON key carries a leading underscore, "_status", while the property and column are
        /// named Status.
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
        /// <summary>
        /// All setters share this method. The null-conditional call does nothing while no handler
        /// is subscribed, and handlers run synchronously on the thread that called the setter.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this,
                new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
