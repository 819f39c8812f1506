/*
 * Carries the outcome of GetHealCandidateFileTypes. Result throws a TargetInvocationException
 * wrapping a stored error, or an InvalidOperationException if the call was cancelled, before it
 * casts element 0 to CNSStrings.
 */
using System;
using System.ComponentModel;

namespace PeldeRel.Library
{

	public class GetHealCandidateFileTypesCompletedEventArgs : AsyncCompletedEventArgs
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

		internal GetHealCandidateFileTypesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}
}
