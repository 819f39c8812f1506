/*
 * Event data for IsHealCompatible. Result throws the stored error or a cancellation exception;
 * otherwise it casts element 0 of the stored results array to CNSValidationResult.
 */
using System;
using System.ComponentModel;

namespace PeldeRel.Library
{

	public class IsHealCompatibleCompletedEventArgs : AsyncCompletedEventArgs
	{
		private readonly object[] results;

		public CNSValidationResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return ((CNSValidationResult)(results[0]));
			}
        }

		internal IsHealCompatibleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}
}
