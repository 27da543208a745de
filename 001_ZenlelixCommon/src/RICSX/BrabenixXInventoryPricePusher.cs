/*
 * Reads stored retail, markdown and cost prices for product items and sends them to the pricing
 * client in pages. PushAllPricesAllLocations groups items from the identifier map so that one page
 * covers all given locations and hands each page to PushPricesForPage, while
 * PushAllPricesAtLocation pages a caller-supplied item list for one organization. Both paths load
 * rows changed after modifiedAfter and turn each row into two or three price entries keyed by the
 * item's identifier from the map. They fold the outcome into a PushResult holding the first error,
 * the latest ModifiedOn seen, entries pushed and pages sent.
 */
using Zenlelix.Common.RICSX.Clients;
using static Zenlelix.Common.RICSX.Messages.SetPriceParameters;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Zenlelix.Common.RICSX
{
    /// <summary>
    /// Pushes inventory from BRABENIX 10.
    /// </summary>
    public class BrabenixXInventoryPricePusher
    {
        /// <summary>
        /// Inventory maximun size to correct.
        /// </summary>
        private const int MaxSizeCorrectInventory = 500;

        /// <summary>
        /// Price maximun size to correct.
        /// </summary>
        private const int MaxSizeSetPrice = 1000;

        /// <summary>
        /// Gets or sets the product items mapped to the 
        /// global identifiers embedded within them.
        /// </summary>
        private Dictionary<Guid, string> ProductItemsToGlobalIdentifiers { get; set; }

        /// <summary>
        /// Gets or sets the pricing client.
        /// </summary>
        private PricingClient PricingClient { get; set; }

        /// <summary>
        /// Gets or sets the config
        /// </summary>
        private string ConnectionString { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="BrabenixXInventoryPricePusher"/> class.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        /// <param name="productItemsToGlobalIdentifier">The product items to global identifier.</param>
        public BrabenixXInventoryPricePusher(string connectionString, Dictionary<Guid, string> productItemsToGlobalIdentifier, BrabenixXClient brabenixXClient)
        {
            // The identifier map is the only source of each entry's Upc, so every product item
            // whose prices get loaded must be a key in it.
            this.ConnectionString = connectionString;
            this.ProductItemsToGlobalIdentifiers = productItemsToGlobalIdentifier;
            this.PricingClient = new PricingClient(brabenixXClient);
        }

        /// <summary>
        /// Pushes prices for all locations.
        /// </summary>
        /// <param name="modifiedAfter">The modified after.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="sendAsync">Whether to call asynchronously (<see cref="PricingClient.SetPriceAsync(IEnumerable{PricingEntityInput}, CancellationToken)"/>)</param>
        /// <returns>The results.</returns>
        public async Task<PushResult> PushAllPricesAllLocations(IEnumerable<(Guid OrgId, string RicsxLocationId)> locations, DateTime? modifiedAfter, CancellationToken cancellationToken, bool sendAsync = false)
        {
            // The reported latest date starts at modifiedAfter and only moves forward, so a given
            // cutoff is never replaced by an earlier ModifiedOn.
            var latestUpdate = modifiedAfter;
            string error = null;
            var pushed = 0;
            var pageCount = 0;

            var batchSetList = new List<Guid>();

            // calculate batch size
            var locationCount = locations.Count();

            // Integer division gives 333 products times locations per page, which keeps a page at
            // or below 999 entries.
            var batchSize = (MaxSizeSetPrice / 3); // there are retails, markdown, and cost

            foreach (var productItem in this.ProductItemsToGlobalIdentifiers.Keys)
            {
                // Flushes the current page before adding an item that would push products times
                // locations past 333. With 10 locations, 33 items give 330 and a 34th would give
                // 340, so the 33 are pushed first and the 34th starts the next page of at most 990
                // entries.
                if ((batchSetList.Count() + 1) * locationCount > batchSize)
                {
                    var pageResponse = await PushPricesForPage(locations, batchSetList, modifiedAfter, cancellationToken, sendAsync);

                    // The list is cleared before the error check, so after a break nothing is left
                    // for the trailing push below, and the item being visited is never added.
                    batchSetList.Clear();

                    pageCount++;

                    if (!string.IsNullOrWhiteSpace(pageResponse.Error))
                    {
                        error = pageResponse.Error;
                        break;
                    }

                    pushed += pageResponse.RecordsPushed;

                    if (pageResponse.MostRecentUpdated.HasValue)
                    {
                        // DateTime.CompareTo(object) treats a null argument as smaller than any
                        // date, so the first value found replaces a null modifiedAfter.
                        if (pageResponse.MostRecentUpdated.Value.CompareTo(latestUpdate) > 0)
                        {
                            latestUpdate = pageResponse.MostRecentUpdated;
                        }
                    }
                }

                batchSetList.Add(productItem);
            }

            // Sends the last, partly filled page; it is skipped when the identifier map was empty
            // or when the loop broke on an error.
            if (batchSetList.Any())
            {
                var pageResponse = await PushPricesForPage(locations, batchSetList, modifiedAfter, cancellationToken, sendAsync);
                pageCount++;

                if (!string.IsNullOrWhiteSpace(pageResponse.Error))
                {
                    error = pageResponse.Error;
                }

                pushed += pageResponse.RecordsPushed;

                if (pageResponse.MostRecentUpdated.HasValue)
                {
                    if (pageResponse.MostRecentUpdated.Value.CompareTo(latestUpdate) > 0)
                    {
                        latestUpdate = pageResponse.MostRecentUpdated;
                    }
                }
            }

            // PageCount counts each page handed to PushPricesForPage, including pages that found
            // no changed rows and sent nothing.
            return new PushResult { Error = error, MostRecentUpdated = latestUpdate, PageCount = pageCount, RecordsPushed = pushed };
        }

        /// <summary>
        /// Builds one combined request for a set of product items across every given location,
        /// querying the database once per location with the same modifiedAfter filter. It always
        /// reports PageCount 1, and its MostRecentUpdated stays null when no location returned a
        /// row with a ModifiedOn value.
        /// </summary>
        private async Task<PushResult> PushPricesForPage(IEnumerable<(Guid OrgId, string RicsxLocationId)> locations, IEnumerable<Guid> products, DateTime? modifiedAfter, CancellationToken cancellationToken, bool sendAsync = false)
        {
            var setList = new List<PricingEntityInput>();
            DateTime? latestUpdate = null;
            string error = null;

            foreach (var location in locations)
            {
                var productItems = await BrabenixXPriceInformation
                    .LoadByProductItemIdAndOrg(this.ConnectionString, products, location.OrgId, modifiedAfter);

                if (productItems.Any())
                {
                    // The default comparer sorts null ModifiedOn values below every date, so in
                    // descending order the first row holds the latest date whenever any row has
                    // one.
                    var localLastestUpdate = productItems.OrderByDescending(p => p.ModifiedOn)
                        .FirstOrDefault().ModifiedOn;

                    if (localLastestUpdate.HasValue)
                    {
                        if (localLastestUpdate.Value.CompareTo(latestUpdate) > 0)
                        {
                            latestUpdate = localLastestUpdate;
                        }
                    }

                    // A retail entry is made only for a price above zero, while markdown and cost
                    // entries are made for every row, so a row without a positive price yields
                    // just two entries.
                    var retailPriceList = productItems.Where(p => p.Price.HasValue && p.Price.Value > decimal.Zero).Select(p => new PricingEntityInput
                    {
                        ActiveDateRange = new DateRange
                        {
                            StartDate = DateTime.MinValue,
                            EndDate = DateTime.MaxValue
                        },
                        PriceType = "Retail",
                        Amount = p.Price,
                        Currency = "USD",
                        InStoreOnly = false,
                        LocationId = location.RicsxLocationId,
                        PricingReference = "Default",
                        Upc = this.ProductItemsToGlobalIdentifiers[p.ProductItemId],
                        ProductItemId = p.ProductItemId.ToString().ToLower()
                    });

                    // Markdown entries take their active range from the row's markdown range, both
                    // dates become null when that range is missing, and the amount is passed
                    // through even when null.
                    var markdownList = productItems.Select(p => new PricingEntityInput
                    {
                        ActiveDateRange = new DateRange
                        {
                            StartDate = p.MarkdownDateRange?.StartDate,
                            EndDate = p.MarkdownDateRange?.EndDate
                        },
                        PriceType = "Markdown",
                        Amount = p.Markdown,
                        Currency = "USD",
                        InStoreOnly = false,
                        LocationId = location.RicsxLocationId,
                        PricingReference = "DefaultMarkdown",
                        Upc = this.ProductItemsToGlobalIdentifiers[p.ProductItemId],
                        ProductItemId = p.ProductItemId.ToString().ToLower()
                    });

                    // A missing cost is sent as a zero amount rather than left out.
                    var costList = productItems.Select(p => new PricingEntityInput
                    {
                        ActiveDateRange = new DateRange
                        {
                            StartDate = DateTime.MinValue,
                            EndDate = DateTime.MaxValue
                        },
                        PriceType = "Cost",
                        Amount = p.Cost ?? 0M,
                        Currency = "USD",
                        InStoreOnly = false,
                        LocationId = location.RicsxLocationId,
                        PricingReference = "DefaultCost",
                        Upc = this.ProductItemsToGlobalIdentifiers[p.ProductItemId],
                        ProductItemId = p.ProductItemId.ToString().ToLower()
                    });

                    // The Select queries only run here, so a row whose ProductItemId is not a key
                    // in the identifier map throws KeyNotFoundException at this point; entries end
                    // up grouped by location, then by retail, markdown and cost.
                    setList.AddRange(retailPriceList);
                    setList.AddRange(markdownList);
                    setList.AddRange(costList);
                }
            }


            if (setList.Any())
            {
                var setResponse = await this.PricingClient.SetPriceAsync(setList, cancellationToken, sendAsync);

                // The null check comes first so Header is never read on a missing response; with a
                // null response the message ends in an empty string.
                if (setResponse == null || !setResponse.Header.Success)
                {
                    error = $"Unable to set retail prices: {setResponse?.GetErrorContentList()}";
                }

                if (sendAsync)
                {
                    // With sendAsync set, the method waits 2.5 seconds after each sent page, and
                    // cancelling the token during the wait ends it with a TaskCanceledException.
                    await Task.Delay(2500, cancellationToken);
                }
            }

            // A refused page pushed nothing.
            return new PushResult { Error = error, MostRecentUpdated = latestUpdate, PageCount = 1, RecordsPushed = error == null ? setList.Count() : 0 };
        }

        /// <summary>
        /// Pushes prices for all locations.
        /// </summary>
        /// <param name="modifiedAfter">The modified after.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="sendAsync">Whether to call asynchronously (<see cref="PricingClient.SetPriceAsync(IEnumerable{PricingEntityInput}, CancellationToken)"/>)</param>
        /// <returns>The results.</returns>
        public async Task<PushResult> PushAllPricesAtLocation(Guid organizationId, string brabenixXLocationId, IEnumerable<Guid> productItems, DateTime? modifiedAfter, CancellationToken cancellationToken, bool sendAsync = false)
        {
            var latestUpdate = modifiedAfter;
            string error = null;
            var pushed = 0;
            var productItemSkip = 0;
            var pageCount = 0;

            // With 700 items the pages cover items 0-332, 333-665 and 666-699, and a fourth pass
            // gets an empty page and ends the loop.
            var productItemTake = MaxSizeSetPrice / 3; // there are retails, markdown, and cost

            while (true)
            {
                // Cancellation is checked once per page, before any database or pricing call for
                // that page.
                cancellationToken.ThrowIfCancellationRequested();

                // Skip and Take run over the caller's sequence again on each pass, so that
                // sequence must yield the same items in the same order every time it is
                // enumerated.
                var productItemPageList = productItems.Skip(productItemSkip).Take(productItemTake).ToList();
                productItemSkip += productItemTake;

                if (!productItemPageList.Any())
                {
                    break;
                }

                // A page is counted even when no rows changed after modifiedAfter and nothing is
                // sent.
                pageCount++;

                var productItemPageData = await BrabenixXPriceInformation.LoadByProductItemIdAndOrg(this.ConnectionString, productItemPageList, organizationId, modifiedAfter);

                if (productItemPageData.Any())
                {
                    var localLastestUpdate = productItemPageData.OrderByDescending(p => p.ModifiedOn)
                        .FirstOrDefault().ModifiedOn;

                    if (localLastestUpdate.HasValue)
                    {
                        if (localLastestUpdate.Value.CompareTo(latestUpdate) > 0)
                        {
                            latestUpdate = localLastestUpdate;
                        }
                    }

                    var retailPriceList = productItemPageData.Where(p => p.Price.HasValue && p.Price.Value > decimal.Zero).Select(p => new PricingEntityInput
                    {
                        ActiveDateRange = new DateRange
                        {
                            StartDate = DateTime.MinValue,
                            EndDate = DateTime.MaxValue
                        },
                        PriceType = "Retail",
                        Amount = p.Price,
                        Currency = "USD",
                        InStoreOnly = false,
                        LocationId = brabenixXLocationId,
                        PricingReference = "Default",
                        Upc = this.ProductItemsToGlobalIdentifiers[p.ProductItemId],
                        ProductItemId = p.ProductItemId.ToString().ToLower()
                    });

                    var markdownList = productItemPageData.Select(p => new PricingEntityInput
                    {
                        ActiveDateRange = new DateRange
                        {
                            StartDate = p.MarkdownDateRange?.StartDate,
                            EndDate = p.MarkdownDateRange?.EndDate
                        },
                        PriceType = "Markdown",
                        Amount = p.Markdown,
                        Currency = "USD",
                        InStoreOnly = false,
                        LocationId = brabenixXLocationId,
                        PricingReference = "DefaultMarkdown",
                        Upc = this.ProductItemsToGlobalIdentifiers[p.ProductItemId],
                        ProductItemId = p.ProductItemId.ToString().ToLower()
                    });

                    var costList = productItemPageData.Select(p => new PricingEntityInput
                    {
                        ActiveDateRange = new DateRange
                        {
                            StartDate = DateTime.MinValue,
                            EndDate = DateTime.MaxValue
                        },
                        PriceType = "Cost",
                        Amount = p.Cost ?? 0M,
                        Currency = "USD",
                        InStoreOnly = false,
                        LocationId = brabenixXLocationId,
                        PricingReference = "DefaultCost",
                        Upc = this.ProductItemsToGlobalIdentifiers[p.ProductItemId],
                        ProductItemId = p.ProductItemId.ToString().ToLower()
                    });

                    var allPrices = new List<PricingEntityInput>();
                    allPrices.AddRange(retailPriceList);
                    allPrices.AddRange(markdownList);
                    allPrices.AddRange(costList);

                    if (allPrices.Any())
                    {
                        var setResponse = await this.PricingClient.SetPriceAsync(allPrices, cancellationToken, sendAsync);

                        if (setResponse == null || !setResponse.Header.Success)
                        {
                            error = $"Unable to set retail prices: {setResponse?.GetErrorContentList()}";
                            // An error stops paging at once, so later pages are never sent and the
                            // refused page is not added to the pushed count.
                            break;
                        }

                        if (sendAsync)
                        {
                            // This path waits 5 seconds after each sent page when sendAsync is
                            // set, twice the pause used by PushPricesForPage.
                            await Task.Delay(5000, cancellationToken);
                        }
                    }

                    // Counts every entry sent on a successful page, so one product item adds two
                    // or three to RecordsPushed.
                    pushed += allPrices.Count();
                }
            }

            return new PushResult { Error = error, MostRecentUpdated = latestUpdate, RecordsPushed = pushed, PageCount = pageCount };
        }
    }
}
