/*
 * Defines the row and JSON shape of the ImagenPlan table. sqlite-net attributes set the table, the
 * key and the non-null columns, and Newtonsoft JsonProperty maps the lowercase JSON keys. Each
 * property setter stores its backing field and then raises PropertyChanged, so bound views
 * refresh.
 */
using Newtonsoft.Json;
using SQLite;
using System.ComponentModel;
using Xamarin.Forms;

namespace GarneLia.Models.SQLite
{
	[Table("ImagenPlan")]
	public class ImagenPlan : INotifyPropertyChanged
    {
		int _id;
		string _Codigo;
		string _Img;
		string _Estado;

		// constructor
		public ImagenPlan() { }

		/// <summary>
		/// Id is both the primary key and the "id" JSON key; like every setter here, it notifies
		/// even when the new value equals the old one.
		/// </summary>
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

		[JsonProperty(PropertyName = "img"), NotNull]
		public string Img
		{
			set
			{
				_Img = value;
				OnPropertyChanged("Img");
			}
			get => _Img;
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

		void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged == null)
				return;

			PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
        #endregion
    }
}
