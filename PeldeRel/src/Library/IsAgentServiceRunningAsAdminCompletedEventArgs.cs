/*
 * Event data for IsAgentServiceRunningAsAdmin. Result rethrows any stored error or cancellation,
 * then unboxes element 0 as bool, which throws NullReferenceException if that element is null.
 */
using System;
using System.ComponentModel;

namespace PeldeRel.Library
{

	public class IsAgentServiceRunningAsAdminCompletedEventArgs : AsyncCompletedEventArgs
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

		internal IsAgentServiceRunningAsAdminCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}
}
