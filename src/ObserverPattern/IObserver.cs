using System;

namespace ObserverPattern
{
	/// <summary> Observer interface
	/// </summary>
	/// <typeparam name="TType">Type of value to observe</typeparam>
	public interface IObserver<TType>
	{
		/// <summary> Notify about errors with observed value
		/// </summary>
		/// <param name="exception">Exception notifying about error</param>
		void OnError(Exception exception);

		/// <summary> Notify about changes of observed value
		/// </summary>
		/// <param name="value">New value</param>
		void OnNext(TType value);
	}
}
