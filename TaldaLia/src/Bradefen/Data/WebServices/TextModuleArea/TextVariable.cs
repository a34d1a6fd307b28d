/*
 * Describes a named text variable with alternative names, a group and a description. It is a data
 * contract but does not derive from BaseDTO, and AlternativeNames starts null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.TextModuleArea
{
	[DataContractAttribute]
	public class TextVariable
	{
		[DataMemberAttribute]
        public string Name { get; set; }
        
		[DataMemberAttribute]
        public List<string> AlternativeNames { get; set; }

		[DataMemberAttribute]
        public string Group { get; set; }

		[DataMemberAttribute]
        public string Description { get; set; }
    }
}
