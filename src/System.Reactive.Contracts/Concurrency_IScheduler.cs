/*
 * Declares a scheduler interface with no members, as a marker type.
 */
namespace System.Reactive.Concurrency
{
	public interface IScheduler
	{
	}
}
