namespace System.Reactive.Disposables
{
	public sealed class RefCountDisposable
	{
		public RefCountDisposable(IDisposable disposable)
		{
			System.Diagnostics.Contracts.Contract.Requires(disposable != null);
		}

		public IDisposable GetDisposable()
		{
			System.Diagnostics.Contracts.Contract.Ensures(System.Diagnostics.Contracts.Contract.Result<IDisposable>() != null);
			
			IDisposable d = default(IDisposable);
			
			return d;
		}
	}
}
