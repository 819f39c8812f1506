namespace Connected.ClusterAssignmentService.Datacontracts
{
	/// <summary>
	/// Implicit values from 0; add new codes only at the end.
	/// </summary>
	public enum NotificationErrorCode
	{
		AuthenticationTokenExpired,
		AuthenticationTokenInvalid,
		UnexpectedError,
		InvalidDateFormat,
		InvalidField,
		NoSuchNotificationProvider,
		FailedToSendNotification
	}

#if false
	// HealthStatus and CMSUpdateStatisticsResult are built from CMSUpdateStatisticsInfo.cs, with the same numbers.
	public enum HealthStatus
	{
		Unknown,
		Up,
		Down
	}

	public enum CMSUpdateStatisticsResult
	{
		Unknown,
		Success,
		Failed
	}
#endif

	/// <summary>
	/// Explicit values keep FreeTrial at 0, the default for an unset field.
	/// </summary>
	public enum PlanType
	{
		FreeTrial = 0,
		Paid = 1,
	}
}
