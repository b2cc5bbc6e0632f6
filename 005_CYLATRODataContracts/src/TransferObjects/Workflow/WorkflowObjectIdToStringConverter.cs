/*
 * Converts WorkflowObjectId values to and from their enum names, mapping null or blank input to
 * NichtVorhanden.
 */
using System;

namespace CYLATRO.Data.Contracts.TransferObjects.Workflow
{
	public static class WorkflowObjectIdToStringConverter
	{
		public static string ToString( WorkflowObjectId workflowObjectId )
		{
			return workflowObjectId.ToString();
		}

		public static WorkflowObjectId FromString( string input )
		{
			if ( string.IsNullOrWhiteSpace( input ) )
			{
				return WorkflowObjectId.NichtVorhanden;
			}

			// Parsing ignores case. If parsing fails, the result is default(WorkflowObjectId), so
			// "xyz" yields the member with value 0. Numeric strings such as "3" are also accepted,
			// even when no member has that value.
			Enum.TryParse<WorkflowObjectId>( input, true, out var result );
			return result;
		}
	}
}
