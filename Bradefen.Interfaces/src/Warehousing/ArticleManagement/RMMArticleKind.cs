/*
 * Lists article kinds, numbered from 1, each with a Description label.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces.Warehousing.ArticleManagement
{
	/// <summary>
	/// A default zero value names no kind.
	/// </summary>
	public enum RMMArticleKind
	{
		
		[Description("Patch")]
		Patch = 1,
		
		[Description("Windowspatchmanagement")]
		Windowspatchmanagement = 2,
		
		[Description("Script")]
		Script = 3
	}
}
