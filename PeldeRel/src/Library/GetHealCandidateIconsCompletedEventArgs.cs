/*
 * Event data for GetHealCandidateIcons. Result guards with RaiseExceptionIfNecessary, then casts
 * element 0 to a jagged byte array and returns the inner arrays exactly as received.
 */
using System;
using System.ComponentModel;

namespace PeldeRel.Library
{

	public class GetHealCandidateIconsCompletedEventArgs : AsyncCompletedEventArgs
	{
		private readonly object[] results;

		public byte[][] Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return ((byte[][])(results[0]));
			}
        }

		internal GetHealCandidateIconsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}
}
