/*
 * Holds the results of GetHealCandidatePaths. The internal constructor keeps creation inside this
 * assembly, and Result casts element 0 to CNSStrings after rethrowing any error or cancellation.
 */
using System;
using System.ComponentModel;

namespace PeldeRel.Library
{

	public class GetHealCandidatePathsCompletedEventArgs : AsyncCompletedEventArgs
	{
		private readonly object[] results;

		public CNSStrings Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return ((CNSStrings)(results[0]));
			}
        }

		internal GetHealCandidatePathsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}
}
