/*
 * Response carrying lookup sequences of strings, plus Years as integers and two dictionaries,
 * ProductTypeData and Sizes, that map a string key to a string sequence. Nothing is initialized,
 * so any member left unassigned reads null rather than empty.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class GetValidationConstantsResult : BrabenixXResponse
	{
		public IEnumerable<string> Countries { get; set; }
		public IEnumerable<string> CountryCodes { get; set; }
		public IEnumerable<string> States { get; set; }
		public IEnumerable<string> StateCodes { get; set; }
		public IEnumerable<string> Genders { get; set; }
		public Dictionary<string, IEnumerable<string>> ProductTypeData { get; set; }
		public IEnumerable<string> WeightUnits { get; set; }
		public IEnumerable<string> Seasons { get; set; }
		public IEnumerable<string> Sports { get; set; }
		public IEnumerable<int> Years { get; set; }
		public IEnumerable<string> ShippingCarriers { get; set; }
		public IEnumerable<string> Colors { get; set; }
		public Dictionary<string, IEnumerable<string>> Sizes { get; set; }
	}
}
