/*
 * Each constructor overload only states its argument preconditions through Code Contracts. Buffer
 * sizes may not be negative, windows may not be shorter than zero, and schedulers may not be null.
 */
namespace System.Reactive.Subjects
{
	public sealed class ReplaySubject<T>
	{
		public ReplaySubject(int bufferSize)		{
			// Zero passes the check, so a buffer size of 0 is accepted while -1 fails.
			System.Diagnostics.Contracts.Contract.Requires(bufferSize >= 0);
		}
		
		public ReplaySubject(System.Reactive.Concurrency.IScheduler scheduler)		{
			System.Diagnostics.Contracts.Contract.Requires(scheduler != null);
		}

		public ReplaySubject(TimeSpan window)		{
			// TimeSpan.Zero passes the check, while any negative span fails.
			System.Diagnostics.Contracts.Contract.Requires(window >= TimeSpan.Zero);
		}

		public ReplaySubject(int bufferSize, System.Reactive.Concurrency.IScheduler scheduler)		{
			System.Diagnostics.Contracts.Contract.Requires(bufferSize >= 0);
			System.Diagnostics.Contracts.Contract.Requires(scheduler != null);
		}

		public ReplaySubject(int bufferSize, TimeSpan window)		{
			System.Diagnostics.Contracts.Contract.Requires(bufferSize >= 0);
			System.Diagnostics.Contracts.Contract.Requires(window >= TimeSpan.Zero);
		}

		public ReplaySubject(TimeSpan window, System.Reactive.Concurrency.IScheduler scheduler)		{
			System.Diagnostics.Contracts.Contract.Requires(window >= TimeSpan.Zero);
			System.Diagnostics.Contracts.Contract.Requires(scheduler != null);
		}

		/// <summary>
		/// Each of the three arguments must pass the same check that the smaller overloads above
		/// apply to it.
		/// </summary>
		public ReplaySubject(int bufferSize, TimeSpan window, System.Reactive.Concurrency.IScheduler scheduler)		{
			System.Diagnostics.Contracts.Contract.Requires(bufferSize >= 0);
			System.Diagnostics.Contracts.Contract.Requires(window >= TimeSpan.Zero);
			System.Diagnostics.Contracts.Contract.Requires(scheduler != null);
		}
	}
}
