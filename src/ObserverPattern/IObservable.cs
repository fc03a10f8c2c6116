namespace ObserverPattern
{
	/// <summary> Observable interface
	/// </summary>
	/// <typeparam name="TType">Type of value to observe</typeparam>
	public interface IObservable<TType>
	{
		/// <summary> Subscribe observer to value changes
		/// </summary>
		/// <param name="observer">observer used to notify about value changes</param>
		void Subscribe(IObserver<TType> observer);

		/// <summary> Unsubscribe observer
		/// </summary>
		/// <param name="observer">observer used to notify about value changes</param>
		void Unsubscribe(IObserver<TType> observer);
	}
}
