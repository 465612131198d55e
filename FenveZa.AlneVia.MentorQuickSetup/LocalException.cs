/*
 * An application exception that, when built with a message and entry type, writes that message to
 * this machine's Application event log under a fixed source, and can carry a ParamResult.
 */
using System;
using System.Runtime.Serialization;
using System.Diagnostics;
using AlneViaInterop;

namespace FenveZa.AlneVia.MentorQuickSetup
	{
	[Serializable]
	public class LocalException : ApplicationException
		{
		/// <summary>
		/// Default kept by every constructor except the one that takes a ParamResult.
		/// </summary>
		private ParamResult mParamResult = ParamResult.StatusPassword;

		public LocalException()
			{
			}

		public LocalException(string message, EventLogEntryType type) : base(message)
			{
			LogEvent(type, message);
			}

		public LocalException(string message, EventLogEntryType type, System.Exception inner) : base(message, inner)
			{
			// The inner message is appended with no separator, and inner must be non-null for this
			// line to succeed.
			LogEvent(type, message + inner.Message);
			}

		public LocalException(string message, ParamResult result, EventLogEntryType type) : base(message)
			{
			mParamResult = result;
			LogEvent(type, message);
			}
		
		/// <summary>
		/// Used for deserialization, and writes no log entry.
		/// </summary>
		protected LocalException(SerializationInfo info, StreamingContext context) : base(info, context)
			{
			}

		private void LogEvent(EventLogEntryType type, string message)
			{
			const string sLogNameApplication = "Application"; 
			const string sSourceMSQS = "AlneVia - Mentor MP";

			// Any failure while logging is swallowed, so building the exception never fails
			// because of the event log.
			try
				{
				using (EventLog syslog = new System.Diagnostics.EventLog(sLogNameApplication, System.Environment.MachineName))
					{
					syslog.Source = sSourceMSQS;
					syslog.WriteEntry(message, type);
					syslog.Close();
					}
				}
			catch {}
			}
		}
	}
