/*
 * Checks reference counting: a resource that counts its disposals must be disposed exactly once,
 * after the last handed-out dependent is disposed.
 */
using System;
using System.Reactive.Disposables;
using Xunit;

public class RefCountDisposableTests
{
	private sealed class Resource : IDisposable
	{
		public int Disposals;

		public void Dispose() => Disposals++;
	}

	[Fact]
	public void DisposesResourceOnceWhenLastDependentIsDisposed()
	{
		var resource = new Resource();
		var refCount = new RefCountDisposable(resource);
		var first = refCount.GetDisposable();
		var second = refCount.GetDisposable();

		first.Dispose();
		// A repeated dispose of the same dependent must not count as a second release.
		first.Dispose();
		Assert.Equal(0, resource.Disposals);

		second.Dispose();
		Assert.Equal(1, resource.Disposals);

		// A dependent taken after final disposal must not dispose the resource again.
		refCount.GetDisposable().Dispose();
		Assert.Equal(1, resource.Disposals);
	}
}
