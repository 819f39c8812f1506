/*
 * Outcome of IsRetrievePreferenceSet. The constructor only stores the results array, and Result
 * unboxes its element 0 as bool once RaiseExceptionIfNecessary passes.
 */
using System;
using System.ComponentModel;

namespace PeldeRel.Library
{

	public class IsRetrievePreferenceSetCompletedEventArgs : AsyncCompletedEventArgs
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

		internal IsRetrievePreferenceSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}
}
