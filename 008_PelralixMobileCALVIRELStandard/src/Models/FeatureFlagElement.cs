/*
 * Holds one feature flag as a Guid Id, string Key and bool Value, plus LagoonUpdatedAt and
 * LagoonUpdatedBy.
 */
using System;

namespace Pelralix.Mobile.CALVIREL.Standard.Models
{
	public class FeatureFlagElement
	{
		public Guid Id { get; set; }

		public string Key { get; set; }

		public DateTimeOffset LagoonUpdatedAt { get; set; }

		public string LagoonUpdatedBy { get; set; }

		public bool Value { get; set; }
	}
}
