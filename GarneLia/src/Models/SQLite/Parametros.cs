/*
 * Represents a Parametros row holding a code, a value, a description and a state, keyed by an
 * integer Id. Newtonsoft JsonProperty maps the lowercase JSON keys, and sqlite-net marks every
 * text column NotNull. Each setter stores the field before raising PropertyChanged, so a handler
 * that reads the property back sees the new value.
 */
using Newtonsoft.Json;
using SQLite;
using System.ComponentModel;
using Xamarin.Forms;

namespace GarneLia.Models.SQLite
{
    [Table("Parametros")]
    public class Parametros : INotifyPropertyChanged
    {
        int _id;
        string _Codigo;
        string _Valor;
        string _Descripcion;
        string _Estado;

        // constructor
        public Parametros() { }

        [JsonProperty(PropertyName = "id"), PrimaryKey]
        public int Id
        {
            get => _id;
            set
            {
                _id = value;
                OnPropertyChanged("Id");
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
        /// Valor is stored as a string whatever the parameter holds, so callers must parse it
        /// themselves.
        /// </summary>
        [JsonProperty(PropertyName = "valor"), NotNull]
        public string Valor
        {
            set
            {
                _Valor = value;
                OnPropertyChanged("Valor");
            }
            get => _Valor;
        }

        [JsonProperty(PropertyName = "descripcion"), NotNull]
        public string Descripcion
        {
            get => _Descripcion;
            set
            {
                _Descripcion = value;
                OnPropertyChanged("Descripcion");
            }
        }

        [JsonProperty(PropertyName = "estado"), NotNull]
        public string Estado
        {
            set
            {
                _Estado = value;
                OnPropertyChanged("Estado");
            }
            get => _Estado;
        }

        #region INotifyPropertyChanged implementation
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Passes this instance as the sender together with the literal property name, which must
        /// match the property exactly for bindings to refresh.
        /// </summary>
        void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged == null)
                return;

            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
