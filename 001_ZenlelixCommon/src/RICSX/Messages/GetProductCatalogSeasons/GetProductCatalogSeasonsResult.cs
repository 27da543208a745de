/*
 * Adds a list of seasons to BrabenixXResponse, each a season name with its year, both held as
 * strings.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages.GetProductCatalogSeasons
{
    public class GetProductCatalogSeasonsResult: BrabenixXResponse
    {
        public IEnumerable<SeasonInformation> Seasons { get; set; }

        public class SeasonInformation
        {
            public string Season { get; set; }
            public string SeasonYear { get; set; }
        }
    }
}
