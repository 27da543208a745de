/*
 * Names shared through Service Bus: message property keys and their values, topic names, and a
 * batch size for stock label messages. Changing a string changes the property or topic that code
 * using these constants reads or writes.
 */
namespace Zenlelix.Common.Integrations.ServiceBus
{
    public static class Constants
    {
        public static class Actions
        {
            public const string ActionMessagePropertyName = "Action";
            public const string DeleteActionName = "Delete";
            public const string UpsertActionName = "Upsert";
        }

        public const string SourceMessagePropertyName = "Source";
        public const string Brabenix9SourceName = "Brabenix9";
        public const string Brabenix9SaleCreatedTopic = "brabenix9-sale-created";
        public const string Brabenix9HistoricalSalesCreatedTopic = "historical-sales-event";
        public const string StockLabelEventTopic = "stock-label-event";
        public const int StockLabelsBatchSize = 50;
    }
}
