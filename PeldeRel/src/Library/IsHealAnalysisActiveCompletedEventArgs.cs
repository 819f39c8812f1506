/*
 * Wraps the results of IsHealAnalysisActive. Reading Result checks error and cancellation first,
 * then unboxes element 0 to bool; the constructor stores the array reference without copying or
 * checking it.
 */
using System;
using System.ComponentModel;

namespace PeldeRel.Library
{

	public class IsHealAnalysisActiveCompletedEventArgs : AsyncCompletedEventArgs
	{
		private readonly object[] results;

		public bool Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return ((bool)(results[0]));
			}
        }

		internal IsHealAnalysisActiveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}
}
