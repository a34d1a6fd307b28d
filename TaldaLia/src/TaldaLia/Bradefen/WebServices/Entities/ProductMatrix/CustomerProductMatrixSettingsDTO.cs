namespace TaldaLia.Bradefen.WebServices.Entities.ProductMatrix
{
	/// <summary>
	/// Represents data transfer object for sales offer product matrix settings
	/// </summary>
	public class CustomerProductMatrixSettingsDTO
	{
		/// <summary>
		/// Ratingsannzeige: Farbe wenn Bewertung leer
		/// </summary>
		public string ValueColorNothing
		{
			// This class has no DataContract attribute. If it is serialized with
			// DataContractSerializer, all public read/write properties are included.
			get;
			set;
		}

		/// <summary>
		/// Ratingsannzeige: Farbe wenn Bewertung "schlecht"
		/// </summary>
		public string ValueColorBad
		{
			get;
			set;
		}

		/// <summary>
		/// Ratingsannzeige: Farbe wenn Bewertung "mittel"
		/// </summary>
		public string ValueColorMedium
		{
			get;
			set;
		}

		/// <summary>
		/// Ratingsannzeige: Farbe wenn Bewertung "gut"
		/// </summary>
		public string ValueColorGood
		{
			get;
			set;
		}

		/// <summary>
		/// Ratingsannzeige: Produktmatrix beim Öffnen des Angebots automatisch anzeigen
		/// </summary>
		public bool OpenProductMatrixDirectly
		{
			get;
			set;
		}
	}
}
