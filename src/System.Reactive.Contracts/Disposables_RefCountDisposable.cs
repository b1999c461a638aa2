/*
 * Shares one disposable among several holders. Each GetDisposable call raises a counter and
 * returns a handle; disposing that handle lowers the counter, and the wrapped disposable is
 * disposed when the counter falls back to zero.
 */
namespace System.Reactive.Disposables
{
	public sealed class RefCountDisposable
	{
		private IDisposable _disposable;
		private int _count;

		public RefCountDisposable(IDisposable disposable)
		{
			System.Diagnostics.Contracts.Contract.Requires(disposable != null);
			_disposable = disposable;
		}

		public IDisposable GetDisposable()
		{
			System.Diagnostics.Contracts.Contract.Ensures(System.Diagnostics.Contracts.Contract.Result<IDisposable>() != null);
			
			System.Threading.Interlocked.Increment(ref _count);
			return new Dependent(this);
		}

		private void Release()
		{
			// Swapping in null means the wrapped disposable is disposed at most once, even if the
			// count later rises and falls to zero again.
			if (System.Threading.Interlocked.Decrement(ref _count) == 0)
				System.Threading.Interlocked.Exchange(ref _disposable, null)?.Dispose();
		}

		private sealed class Dependent : IDisposable
		{
			private RefCountDisposable _parent;

			public Dependent(RefCountDisposable parent)
			{
				_parent = parent;
			}

			public void Dispose()
			{
				// Swapping in null means disposing the same handle twice releases only once, so
				// the shared count is not lowered twice.
				System.Threading.Interlocked.Exchange(ref _parent, null)?.Release();
			}
		}
	}
}
