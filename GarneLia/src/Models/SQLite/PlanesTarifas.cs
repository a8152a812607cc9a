/*
 * Holds one row of the PlanesTarifas table and the JSON object it is read from or written to, with
 * keys set by each [JsonProperty]. Each setter stores the value in its backing field before
 * raising PropertyChanged with the property's name, so handlers see the new value. Every field
 * except Id is a string. Anual, Semianual, Trimestral and Mensual are the only nullable columns.
 * Nombre, Genero, Diario, Tarifa_Basica, Opcion, Plan, Tipo and Status are NOT NULL, so each must
 * be set before insert.
 */
using Newtonsoft.Json;
using SQLite;

namespace GarneLia.Models.SQLite
{
    [Table("PlanesTarifas")]
    public class PlanesTarifas : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// [PrimaryKey] has no AutoIncrement here, so Id comes from the JSON "id" or the caller. It
        /// stays 0 if never assigned, and a second row with the same Id cannot be inserted.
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
        /// Anual, Semianual, Trimestral and Mensual lack [NotNull], so any of them may be null or
        /// missing from the JSON. For example, a row with only Diario among these amounts still
        /// inserts, provided the other NOT NULL columns hold values.
        /// </summary>
        private string _Anual;
        /// <summary>
        /// Getter and Setter for Anual
        /// </summary>
        [JsonProperty(PropertyName = "anual")]
        public string Anual
        {
            get { return _Anual; }
            set
            {
                _Anual = value;
                OnPropertyChanged("Anual");
            }
        }
        private string _Semianual;
        /// <summary>
        /// Getter and Setter for Semianual
        /// </summary>
        [JsonProperty(PropertyName = "semianual")]
        public string Semianual
        {
            get { return _Semianual; }
            set
            {
                _Semianual = value;
                OnPropertyChanged("Semianual");
            }
        }
        private string _Trimestral;
        /// <summary>
        /// Getter and Setter for Trimestral
        /// </summary>
        [JsonProperty(PropertyName = "trimestral")]
        public string Trimestral
        {
            get { return _Trimestral; }
            set
            {
                _Trimestral = value;
                OnPropertyChanged("Trimestral");
            }
        }
        private string _Mensual;
        /// <summary>
        /// Getter and Setter for Mensual
        /// </summary>
        [JsonProperty(PropertyName = "mensual")]
        public string Mensual
        {
            get { return _Mensual; }
            set
            {
                _Mensual = value;
                OnPropertyChanged("Mensual");
            }
        }
        /// <summary>
        /// Unlike the four fields above, Diario is NOT NULL, so SQLite rejects an insert that
        /// leaves Diario null.
        /// </summary>
        private string _Diario;
        /// <summary>
        /// Getter and Setter for Diario
        /// </summary>
        [JsonProperty(PropertyName = "diario")]
        [NotNull]
        public string Diario
        {
            get { return _Diario; }
            set
            {
                _Diario = value;
                OnPropertyChanged("Diario");
            }
        }
        /// <summary>
        /// Tarifa_Basica is text, so a caller that needs a number must parse it and handle text
        /// that does not parse.
        /// </summary>
        private string _Tarifa_Basica;
        /// <summary>
        /// Getter and Setter for Tarifa_Basica
        /// </summary>
        [JsonProperty(PropertyName = "tarifa_basica")]
        [NotNull]
        public string Tarifa_Basica
        {
            get { return _Tarifa_Basica; }
            set
            {
                _Tarifa_Basica = value;
                OnPropertyChanged("Tarifa_Basica");
            }
        }
        /// <summary>
        /// Opcion, Plan and Tipo are plain text columns, and no attribute links them to rows in
        /// other tables.
        /// </summary>
        private string _Opcion;
        /// <summary>
        /// Getter and Setter for Opcion
        /// </summary>
        [JsonProperty(PropertyName = "opcion")]
        [NotNull]
        public string Opcion
        {
            get { return _Opcion; }
            set
            {
                _Opcion = value;
                OnPropertyChanged("Opcion");
            }
        }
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
        /// The JSON key "_status" maps to the Status column.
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
        /// Setters pass their property name as a literal, which must match the property exactly or
        /// a listener bound to that property misses the change.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this,
                new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
