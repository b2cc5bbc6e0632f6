/*
 * Selects whether the editor edits a date only or a date together with its time.
 */
namespace CYLATRO.Wawi.Style.Controls.Editors;

public enum DateTimeControlEditMode
{
	Date,
	DateAndTime
}
