/*
 * Wraps a DateTime as a nullable reference; RDBConnection binds its DateV and RDBObject writes
 * NULL for a missing one.
 */
using System;
using Microsoft.VisualBasic;

namespace SyveTec
{
public class WrpDate
{
	public DateTime DateV;
	public WrpDate(DateTime DateValue)
	{
		DateV = DateValue;
	}
	public WrpDate(string DateStr)
	{
		DateV = DateTime.Parse(DateStr);
	}
	public string ToString(string FormatStr)
	{
		return DateV.ToString(FormatStr);
	}
	public string ToStringVB(string FormatStr)
	{
		return Strings.Format(DateV, FormatStr);
	}
}

}
