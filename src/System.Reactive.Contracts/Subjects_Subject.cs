/*
 * Declares a subject type with a single parameterless constructor that states no preconditions.
 */
namespace System.Reactive.Subjects
{
	public sealed class Subject<T>
	{
		public Subject()
		{
		}
	}
}
