/*
 * Contract for reporting a caught exception to a crash-logging backend.
 */
using System;

namespace Pelralix.Mobile.CALVIREL.Standard;

public interface IFirebaseCrashlyticsService
{
	void Log(Exception ex);
}
