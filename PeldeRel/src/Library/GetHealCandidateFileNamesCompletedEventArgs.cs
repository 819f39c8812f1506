/*
 * Event data for GetHealCandidateFileNames. The results array is kept exactly as passed in, and
 * Result casts its element 0 to CNSStrings only after RaiseExceptionIfNecessary finds no error and
 * no cancellation.
 */
using System;
using System.ComponentModel;

namespace PeldeRel.Library
{

	public class GetHealCandidateFileNamesCompletedEventArgs : AsyncCompletedEventArgs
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

		internal GetHealCandidateFileNamesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}
}
