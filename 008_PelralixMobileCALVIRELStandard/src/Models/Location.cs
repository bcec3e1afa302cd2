/*
 * Map location whose Address and Description are fixed at construction. Its Xamarin.Forms.Maps
 * Position is mutable and raises OnPropertyChanged only when the new value differs.
 */
using Xamarin.Forms.Maps;

namespace Pelralix.Mobile.CALVIREL.Standard.Models
{
	public class Location : BaseModel
	{
		private Position _position;

		public string Address { get; }

		public string Description { get; }

		public Position Position
		{
			get => _position;
			set
			{
				if ( _position == value )
					return;

				_position = value;
				OnPropertyChanged( nameof( Position ) );
			}
		}

		/// <summary>
		/// Chains to the parameterless constructor first. Position is then assigned through its
		/// setter, so any non-default position raises a change notification during construction.
		/// </summary>
		public Location( string address, string description, Position position ) : this()
		{
			Address = address;
			Description = description;
			Position = position;
		}

		/// <summary>
		/// Leaves Address and Description null permanently, since both are get-only.
		/// </summary>
		public Location()
		{
		}
	}
}
