-- The database that 001_ZenlelixCommon's stored-procedure calls expect, in PostgreSQL: its tables,
-- and one function per procedure, named as the code calls it. stubs/postgres.sh loads this file
-- into a new database, so it holds plain creates.
--
-- Conventions (keep them when adding procedures):
-- * Names are written unquoted, so PostgreSQL folds them to lower case; the SqlClient stand-in
--   lower-cases and quotes the procedure and parameter names the code passes, so any case matches.
--   A parameter name that is a keyword (time) is quoted here, in lower case.
-- * Parameters are named as the code passes them, in any order (calls use named arguments).
--   A parameter the code may send as a C# null is left out of the call, so it has a default;
--   the defaulted ones come last. DBNull arrives as NULL.
-- * Bodies are SQL and refer to parameters as $1, $2, ...: in SQL functions a column of the same
--   name would win over a parameter's name.
-- * Result columns come back in lower case; the code's GetOrdinal finds them case-insensitively.
--   Types follow the code's getters: GetByte smallint, GetInt32 int, GetDecimal numeric,
--   GetDateTime timestamp (no time zone, like SQL Server's datetime), GetGuid uuid. The stand-in's GetValue
--   gives a smallint as byte, as SqlClient gives a tinyint.
-- * Stamps (CreatedOn, ModifiedOn) are UTC. A comma-separated list parameter is split with
--   string_to_array.

-- Application and inventory-push logs

create table AppLog (
    AppLogId bigint generated always as identity primary key,
    Application text,
    Version text,
    Level text,
    HostMachine text,
    OrganizationId uuid,
    OrganizationName text,
    CreatedOn timestamp not null,
    CreatedOnOrgTime timestamp,
    Message text,
    Exception text,
    DatabaseName text,
    UserId uuid,
    Login text
);

create function AppLog_Insert(Application text, Version text, Level text, HostMachine text, OrganizationId uuid,
    OrganizationName text, CreatedOn timestamp, Message text, Exception text, DatabaseName text, UserId uuid,
    Login text, CreatedOnOrgTime timestamp default null)
returns void language sql as $$
    insert into AppLog (Application, Version, Level, HostMachine, OrganizationId, OrganizationName, CreatedOn,
        Message, Exception, DatabaseName, UserId, Login, CreatedOnOrgTime)
    values ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13)
$$;

create table InventoryPushLog (
    InventoryPushLogId bigint generated always as identity primary key,
    TerminalId uuid,
    WebTerminalSubscriptionId uuid,
    RequestHeaders text,
    RequestPacket text,
    ResponseHeaders text,
    HttpStatus text,
    Response text,
    WebURL text,
    TaskType text,
    StoreCode text,
    Time timestamp not null
);

-- One call per entry; the caller wraps the calls of a batch in one transaction.
create function InventoryPushLog_UpsertMany(RequestHeaders text, RequestPacket text, ResponseHeaders text,
    HttpStatus text, Response text, WebURL text, TaskType text, StoreCode text, "time" timestamp,
    TerminalId uuid default null, WebTerminalSubscriptionId uuid default null)
returns void language sql as $$
    insert into InventoryPushLog (RequestHeaders, RequestPacket, ResponseHeaders, HttpStatus, Response, WebURL,
        TaskType, StoreCode, Time, TerminalId, WebTerminalSubscriptionId)
    values ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11)
$$;

-- Inventory transfers, stock and prices

create table InventoryTransferJournal (
    InventoryTransferJournalId bigint generated always as identity primary key,
    ProductItemId uuid not null,
    Quantity int not null,
    FromOrganizationId uuid not null,
    ToOrganizationId uuid not null,
    SaleDateTime timestamp not null,
    CreatedOn timestamp not null default timezone('utc', now()),
    ModifiedBy text
);

-- serializedLineItems: a JSON array of BrabenixXAutoTransferInventory, one journal row each.
create function BrabenixXAutoTransferInventory(serializedLineItems text, ModifiedBy text)
returns void language sql as $$
    insert into InventoryTransferJournal (ProductItemId, Quantity, FromOrganizationId, ToOrganizationId, SaleDateTime, ModifiedBy)
    select i."ProductItemId", i."Quantity", i."FromOrganizationId", i."ToOrganizationId", i."SaleDateTime", $2
    from json_to_recordset($1::json)
        as i("ProductItemId" uuid, "Quantity" int, "FromOrganizationId" uuid, "ToOrganizationId" uuid, "SaleDateTime" timestamp)
$$;

-- Stock and prices of a product item at an organization (location); no procedure writes them.
create table Inventory (
    OrganizationId uuid,
    ProductItemId uuid,
    OnHand int not null default 0,
    AverageWeightedCost numeric(19, 4) not null default 0,
    ModifiedOn timestamp not null default timezone('utc', now()),
    primary key (OrganizationId, ProductItemId)
);

create table ProductItemPrice (
    OrganizationId uuid,
    ProductItemId uuid,
    Price numeric(19, 4),
    Markdown numeric(19, 4),
    Cost numeric(19, 4),
    MarkdownStartDate timestamp,
    MarkdownEndDate timestamp,
    ModifiedOn timestamp not null default timezone('utc', now()),
    primary key (OrganizationId, ProductItemId)
);

-- The listed items' prices at the organization changed after syncDate (all of them when it is null).
create function BrabenixX_GetPriceUpdatesByProductItem(productItemIds text, organizationId uuid, syncDate timestamp)
returns table (ProductItemId uuid, Price numeric, Markdown numeric, Cost numeric, ModifiedOn timestamp,
    MarkdownStartDate timestamp, MarkdownEndDate timestamp)
language sql as $$
    select ProductItemId, Price, Markdown, Cost, ModifiedOn, MarkdownStartDate, MarkdownEndDate
    from ProductItemPrice
    where OrganizationId = $2 and ProductItemId = any(string_to_array($1, ',')::uuid[])
        and ($3 is null or ModifiedOn > $3)
$$;

-- The listed items' stock at the organization changed after syncDate; forceUpdate = 1 takes all.
create function BrabenixX_GetInventoryUpdatesByProductItem(productItemIds text, organizationId uuid,
    syncDate timestamp, forceUpdate int)
returns table (ProductItemId uuid, OnHand int, AverageWeightedCost numeric, ModifiedOn timestamp)
language sql as $$
    select ProductItemId, OnHand, AverageWeightedCost, ModifiedOn
    from Inventory
    where OrganizationId = $2 and ProductItemId = any(string_to_array($1, ',')::uuid[])
        and ($4 = 1 or $3 is null or ModifiedOn > $3)
$$;

-- E-commerce settings: adapters of an organization, product-push and sync jobs, web stores

create table BrabenixXECommerceOrganization (
    UpcMappingId int generated always as identity primary key,
    OrganizationId uuid not null,
    Vendor text not null,
    AdapterLabel text not null,
    BrabenixUserId uuid not null,
    AccountId text
);

create function BrabenixXECommerceOrganization_GetMany()
returns setof BrabenixXECommerceOrganization language sql as $$
    select * from BrabenixXECommerceOrganization order by UpcMappingId
$$;

create function BrabenixXECommerceOrganization_Insert(organizationId uuid, vendor text, adapterLabel text,
    BrabenixUserId uuid, accountId text default null)
returns void language sql as $$
    insert into BrabenixXECommerceOrganization (OrganizationId, Vendor, AdapterLabel, BrabenixUserId, AccountId)
    values ($1, $2, $3, $4, $5)
$$;

create function BrabenixXECommerceOrganization_Delete(organizationId uuid, vendor text, adapterLabel text,
    BrabenixUserId uuid)
returns void language sql as $$
    delete from BrabenixXECommerceOrganization
    where OrganizationId = $1 and Vendor = $2 and AdapterLabel = $3 and BrabenixUserId = $4
$$;

create table BrabenixXECommerceProductPushJob (
    OrganizationId uuid primary key,
    RefreshRateMinutes int not null,
    NextRun timestamp
);

create function BrabenixXECommerceProductPushJob_Update(organizationId uuid, refreshRateMinutes int, nextRun timestamp)
returns void language sql as $$
    insert into BrabenixXECommerceProductPushJob (OrganizationId, RefreshRateMinutes, NextRun) values ($1, $2, $3)
    on conflict (OrganizationId) do update set RefreshRateMinutes = excluded.RefreshRateMinutes, NextRun = excluded.NextRun
$$;

create table BrabenixXECommerceSyncJob (
    OrganizationId uuid,
    Vendor text,
    AdapterLabel text,
    LastSync timestamp,
    RefreshRateHours int not null,
    NextRun timestamp,
    PollOrdersFrom timestamp,
    AccountId text,
    SyncInventory boolean not null default true,
    primary key (OrganizationId, Vendor, AdapterLabel)
);

create function BrabenixXECommerceSyncJobs_Insert(organizationId uuid, vendor text, adapterLabel text,
    refreshRateHours int, nextRun timestamp, pollOrdersFrom timestamp, accountId text, syncInventory boolean)
returns void language sql as $$
    insert into BrabenixXECommerceSyncJob (OrganizationId, Vendor, AdapterLabel, RefreshRateHours, NextRun, PollOrdersFrom, AccountId, SyncInventory)
    values ($1, $2, $3, $4, $5, $6, $7, $8)
$$;

create function BrabenixXECommerceSyncJobs_Update(organizationId uuid, vendor text, adapterLabel text,
    lastSync timestamp, refreshRateHours int, nextRun timestamp, pollOrdersFrom timestamp)
returns void language sql as $$
    update BrabenixXECommerceSyncJob set LastSync = $4, RefreshRateHours = $5, NextRun = $6, PollOrdersFrom = $7
    where OrganizationId = $1 and Vendor = $2 and AdapterLabel = $3
$$;

create function BrabenixXECommerceSyncJobs_GetJobs()
returns setof BrabenixXECommerceSyncJob language sql as $$
    select * from BrabenixXECommerceSyncJob
$$;

create table BrabenixXECommerceWebStore (
    OrganizationId uuid,
    BrabenixXECommerceType smallint,
    TerminalId uuid not null,
    CashierId uuid not null,
    TaxId uuid not null,
    primary key (OrganizationId, BrabenixXECommerceType)
);

create function BrabenixXECommerceWebStore_LoadByOrganizationIdAndType(organizationId uuid, brabenixXEcommerceType smallint)
returns setof BrabenixXECommerceWebStore language sql as $$
    select * from BrabenixXECommerceWebStore where OrganizationId = $1 and BrabenixXECommerceType = $2
$$;

create function BrabenixXECommerceWebStore_Update(organizationId uuid, brabenixXEcommerceType smallint,
    terminalId uuid, cashierId uuid, taxId uuid)
returns void language sql as $$
    insert into BrabenixXECommerceWebStore (OrganizationId, BrabenixXECommerceType, TerminalId, CashierId, TaxId)
    values ($1, $2, $3, $4, $5)
    on conflict (OrganizationId, BrabenixXECommerceType) do update
        set TerminalId = excluded.TerminalId, CashierId = excluded.CashierId, TaxId = excluded.TaxId
$$;

-- Maps of an organization's outside ids (tax, tender, terminal, location, user) to its own

-- Taxes, tenders, terminals and users of the product; no procedure writes them.
create table Tax (
    TaxId uuid primary key,
    Description text
);

create table Tender (
    TenderId uuid primary key,
    Description text,
    TenderTypeKey smallint not null
);

create table Terminal (
    TerminalId uuid primary key,
    Memo text,
    TerminalTypeKey smallint not null
);

create table BrabenixUser (
    UserId uuid primary key,
    OrganizationId uuid not null,
    Email text
);

create table BrabenixXTaxMap (
    OrganizationId uuid not null,
    TaxId text,
    MappedTaxId uuid not null,
    CreatedOn timestamp not null default timezone('utc', now()),
    ModifiedOn timestamp not null default timezone('utc', now()),
    ModifiedBy text,
    unique nulls not distinct (OrganizationId, TaxId)
);

create function BrabenixXTaxMap_Upsert(OrganizationId uuid, MappedTaxId uuid, TaxId text default null,
    ModifiedBy text default null)
returns void language sql as $$
    insert into BrabenixXTaxMap (OrganizationId, MappedTaxId, TaxId, ModifiedBy) values ($1, $2, $3, $4)
    on conflict (OrganizationId, TaxId) do update
        set MappedTaxId = excluded.MappedTaxId, ModifiedBy = excluded.ModifiedBy, ModifiedOn = timezone('utc', now())
$$;

create function BrabenixXTaxMap_LoadByOrganizationId(organizationId uuid)
returns table (OrganizationId uuid, TaxId text, MappedTaxId uuid, CreatedOn timestamp, ModifiedOn timestamp,
    ModifiedBy text, Description text)
language sql as $$
    select m.OrganizationId, m.TaxId, m.MappedTaxId, m.CreatedOn, m.ModifiedOn, m.ModifiedBy, t.Description
    from BrabenixXTaxMap m left join Tax t on t.TaxId = m.MappedTaxId
    where m.OrganizationId = $1
$$;

create table BrabenixXTenderMap (
    OrganizationId uuid not null,
    TenderType text,
    IssuerType text,
    TenderId uuid not null,
    CreatedOn timestamp not null default timezone('utc', now()),
    ModifiedOn timestamp not null default timezone('utc', now()),
    ModifiedBy text,
    unique nulls not distinct (OrganizationId, TenderType, IssuerType)
);

create function BrabenixXTenderMap_Upsert(OrganizationId uuid, TenderId uuid, TenderType text default null,
    IssuerType text default null, ModifiedBy text default null)
returns void language sql as $$
    insert into BrabenixXTenderMap (OrganizationId, TenderId, TenderType, IssuerType, ModifiedBy) values ($1, $2, $3, $4, $5)
    on conflict (OrganizationId, TenderType, IssuerType) do update
        set TenderId = excluded.TenderId, ModifiedBy = excluded.ModifiedBy, ModifiedOn = timezone('utc', now())
$$;

create function BrabenixXTenderMap_Delete(TenderId uuid, OrganizationId uuid)
returns void language sql as $$
    delete from BrabenixXTenderMap where TenderId = $1 and OrganizationId = $2
$$;

-- A map shows only when its tender exists: the tender gives its type.
create function BrabenixXTenderMap_LoadByOrganizationId(organizationId uuid)
returns table (OrganizationId uuid, TenderType text, IssuerType text, TenderId uuid, CreatedOn timestamp,
    ModifiedOn timestamp, ModifiedBy text, Description text, TenderTypeKey smallint)
language sql as $$
    select m.OrganizationId, m.TenderType, m.IssuerType, m.TenderId, m.CreatedOn, m.ModifiedOn, m.ModifiedBy,
        t.Description, t.TenderTypeKey
    from BrabenixXTenderMap m join Tender t on t.TenderId = m.TenderId
    where m.OrganizationId = $1
$$;

create table BrabenixXTerminalMap (
    OrganizationId uuid not null,
    TerminalId text,
    MappedTerminalId uuid not null,
    CreatedOn timestamp not null default timezone('utc', now()),
    ModifiedOn timestamp not null default timezone('utc', now()),
    ModifiedBy text,
    unique nulls not distinct (OrganizationId, TerminalId)
);

create function BrabenixXTerminalMap_Upsert(OrganizationId uuid, MappedTerminalId uuid, TerminalId text default null,
    ModifiedBy text default null)
returns void language sql as $$
    insert into BrabenixXTerminalMap (OrganizationId, MappedTerminalId, TerminalId, ModifiedBy) values ($1, $2, $3, $4)
    on conflict (OrganizationId, TerminalId) do update
        set MappedTerminalId = excluded.MappedTerminalId, ModifiedBy = excluded.ModifiedBy, ModifiedOn = timezone('utc', now())
$$;

-- A map shows only when its terminal exists: the terminal gives its type.
create function BrabenixXTerminalMap_LoadByOrganizationId(organizationId uuid)
returns table (OrganizationId uuid, TerminalId text, MappedTerminalId uuid, CreatedOn timestamp,
    ModifiedOn timestamp, ModifiedBy text, Memo text, TerminalTypeKey smallint)
language sql as $$
    select m.OrganizationId, m.TerminalId, m.MappedTerminalId, m.CreatedOn, m.ModifiedOn, m.ModifiedBy,
        t.Memo, t.TerminalTypeKey
    from BrabenixXTerminalMap m join Terminal t on t.TerminalId = m.MappedTerminalId
    where m.OrganizationId = $1
$$;

create table BrabenixXLocationMap (
    OrganizationId uuid not null,
    LocationId text,
    MappedOrganizationId uuid not null,
    CreatedOn timestamp not null default timezone('utc', now()),
    ModifiedOn timestamp not null default timezone('utc', now()),
    ModifiedBy text,
    unique nulls not distinct (OrganizationId, LocationId)
);

create function BrabenixXLocationMap_Upsert(OrganizationId uuid, MappedOrganizationId uuid,
    LocationId text default null, ModifiedBy text default null)
returns void language sql as $$
    insert into BrabenixXLocationMap (OrganizationId, MappedOrganizationId, LocationId, ModifiedBy) values ($1, $2, $3, $4)
    on conflict (OrganizationId, LocationId) do update
        set MappedOrganizationId = excluded.MappedOrganizationId, ModifiedBy = excluded.ModifiedBy,
            ModifiedOn = timezone('utc', now())
$$;

create function BrabenixXLocationMap_LoadByOrganizationId(organizationId uuid)
returns setof BrabenixXLocationMap language sql as $$
    select * from BrabenixXLocationMap where OrganizationId = $1
$$;

create table BrabenixXUserMap (
    OrganizationId uuid not null,
    UserId text,
    MappedUserId uuid not null,
    BrabenixXIdentityId text,
    CreatedOn timestamp not null default timezone('utc', now()),
    ModifiedOn timestamp not null default timezone('utc', now()),
    ModifiedBy text,
    unique nulls not distinct (OrganizationId, UserId)
);

create function BrabenixXUserMap_Upsert(OrganizationId uuid, MappedUserId uuid, UserId text default null,
    BrabenixXIdentityId text default null, ModifiedBy text default null)
returns void language sql as $$
    insert into BrabenixXUserMap (OrganizationId, MappedUserId, UserId, BrabenixXIdentityId, ModifiedBy)
    values ($1, $2, $3, $4, $5)
    on conflict (OrganizationId, UserId) do update
        set MappedUserId = excluded.MappedUserId, BrabenixXIdentityId = excluded.BrabenixXIdentityId,
            ModifiedBy = excluded.ModifiedBy, ModifiedOn = timezone('utc', now())
$$;

create function BrabenixXUserMap_LoadByOrganizationId(organizationId uuid)
returns setof BrabenixXUserMap language sql as $$
    select * from BrabenixXUserMap where OrganizationId = $1
$$;

-- The organization's user with the given id, else the one with the given e-mail (any case),
-- else the user that the organization's adapter of the given vendor acts as.
create function BrabenixXUser_TryResolve(organizationId uuid, email text, userId uuid, vendor text)
returns table (BrabenixUserId uuid) language sql as $$
    select BrabenixUserId from (
        select u.UserId as BrabenixUserId, case when u.UserId = $3 then 0 else 1 end as Rank
        from BrabenixUser u
        where u.OrganizationId = $1 and (u.UserId = $3 or lower(u.Email) = lower($2))
        union all
        select o.BrabenixUserId, 2 from BrabenixXECommerceOrganization o where o.OrganizationId = $1 and o.Vendor = $4
    ) candidates
    order by Rank
    limit 1
$$;

-- Rejected e-commerce orders, and the alerts to send about them

create table BrabenixXECommerceInvalidOrder (
    OrganizationId uuid,
    OrderId text,
    Vendor text,
    AdapterLabel text,
    SerializedOrder text,
    CreatedOn timestamp not null default timezone('utc', now()),
    ModifiedOn timestamp not null default timezone('utc', now()),
    ModifiedBy text,
    InvalidReason text,
    primary key (OrganizationId, OrderId)
);

create function BrabenixXECommerceInvalidOrders_Upsert(OrganizationId uuid, OrderId text, Vendor text,
    AdapterLabel text, SerializedOrder text, InvalidReason text, ModifiedBy text default null)
returns void language sql as $$
    insert into BrabenixXECommerceInvalidOrder (OrganizationId, OrderId, Vendor, AdapterLabel, SerializedOrder, InvalidReason, ModifiedBy)
    values ($1, $2, $3, $4, $5, $6, $7)
    on conflict (OrganizationId, OrderId) do update
        set Vendor = excluded.Vendor, AdapterLabel = excluded.AdapterLabel, SerializedOrder = excluded.SerializedOrder,
            ModifiedBy = excluded.ModifiedBy, InvalidReason = excluded.InvalidReason, ModifiedOn = timezone('utc', now())
$$;

create function BrabenixXECommerceInvalidOrders_LoadByOrganizationId(OrganizationId uuid, Skip int, Take int)
returns setof BrabenixXECommerceInvalidOrder language sql as $$
    select * from BrabenixXECommerceInvalidOrder where OrganizationId = $1
    order by CreatedOn, OrderId offset $2 limit $3
$$;

create function BrabenixXECommerceInvalidOrders_Delete(OrganizationId uuid, OrderIds text)
returns void language sql as $$
    delete from BrabenixXECommerceInvalidOrder where OrganizationId = $1 and OrderId = any(string_to_array($2, ','))
$$;

create table BrabenixXECommerceInvalidOrderEmail (
    OrganizationId uuid,
    OrderId text,
    Vendor text,
    AdapterLabel text,
    CreatedOn timestamp not null default timezone('utc', now()),
    ModifiedOn timestamp not null default timezone('utc', now()),
    ModifiedBy text,
    InvalidReason text,
    primary key (OrganizationId, OrderId)
);

create function BrabenixXECommerceInvalidOrdersEmail_Upsert(OrganizationId uuid, OrderId text, Vendor text,
    AdapterLabel text, InvalidReason text, ModifiedBy text default null)
returns void language sql as $$
    insert into BrabenixXECommerceInvalidOrderEmail (OrganizationId, OrderId, Vendor, AdapterLabel, InvalidReason, ModifiedBy)
    values ($1, $2, $3, $4, $5, $6)
    on conflict (OrganizationId, OrderId) do update
        set Vendor = excluded.Vendor, AdapterLabel = excluded.AdapterLabel, ModifiedBy = excluded.ModifiedBy,
            InvalidReason = excluded.InvalidReason, ModifiedOn = timezone('utc', now())
$$;

create function BrabenixXECommerceInvalidOrdersEmail_LoadMany(Skip int, Take int)
returns setof BrabenixXECommerceInvalidOrderEmail language sql as $$
    select * from BrabenixXECommerceInvalidOrderEmail order by CreatedOn, OrganizationId, OrderId offset $1 limit $2
$$;

create function BrabenixXECommerceInvalidOrdersEmail_Delete(OrganizationId uuid, OrderIds text)
returns void language sql as $$
    delete from BrabenixXECommerceInvalidOrderEmail where OrganizationId = $1 and OrderId = any(string_to_array($2, ','))
$$;

-- Discount reasons

create table DiscountReason (
    DiscountReasonId uuid primary key default gen_random_uuid(),
    OrganizationId uuid not null,
    Description text,
    CreatedOn timestamp not null default timezone('utc', now()),
    ModifiedOn timestamp not null default timezone('utc', now()),
    ModifiedBy text
);

-- Adds the reason unless the organization has one of that description (any case), then returns it.
create function DiscountReason_LoadOrAddByDescription(organizationId uuid, description text)
returns setof DiscountReason language sql as $$
    insert into DiscountReason (OrganizationId, Description)
    select $1, $2
    where not exists (select from DiscountReason where OrganizationId = $1 and lower(Description) is not distinct from lower($2));

    select * from DiscountReason where OrganizationId = $1 and lower(Description) is not distinct from lower($2)
    order by CreatedOn limit 1;
$$;

-- Pick lists printed

create table PickListPrinted (
    OrderId text primary key,
    LastPickedDate timestamp not null
);

create function LastPickedDate_Upsert(OrderId text, LastPickedDate timestamp)
returns void language sql as $$
    insert into PickListPrinted (OrderId, LastPickedDate) values ($1, $2)
    on conflict (OrderId) do update set LastPickedDate = excluded.LastPickedDate
$$;

create function PickListPrinted_LoadByOrderId(OrderIds text)
returns setof PickListPrinted language sql as $$
    select * from PickListPrinted where OrderId = any(string_to_array($1, ','))
$$;

-- Products, their items and identifiers, suppliers and overrides; no procedure writes them

create table Supplier (
    SupplierId uuid primary key,
    OrganizationId uuid not null
);

create table Product (
    ProductId uuid primary key,
    OrganizationId uuid not null,
    SupplierId uuid,
    Sku text,
    SupplierSku text,
    Brand text,
    Summary text
);

-- Row and Col: the item's place in its product's size grid.
create table ProductItem (
    ProductItemId uuid primary key,
    ProductId uuid not null,
    Row text,
    Col text
);

-- A code (UPC, EAN, ...) that names a product item, its parent; the type is Enumerations.IdentifierType.
create table Identifier (
    IdentifierId uuid primary key default gen_random_uuid(),
    ParentId uuid not null,
    IdentifierValue text not null,
    IdentifierTypeKey smallint not null default 1
);

-- Settings of a product and of a supplier that differ from the defaults, by type key.
create table ProductOverride (
    ProductId uuid,
    ProductOverrideTypeKey int,
    StringValue text,
    primary key (ProductId, ProductOverrideTypeKey)
);

create table SupplierOverride (
    SupplierId uuid,
    SupplierOverrideTypeKey smallint,
    TypeKeyValue smallint,
    primary key (SupplierId, SupplierOverrideTypeKey)
);

-- Identifier look-ups. Identifiers: a comma-separated list of identifier values.

-- One row per identifier of the organization's product items that has one of the values.
create function GetProductItems_ByIdentifiers(OrganizationId uuid, Identifiers text)
returns table (OrganizationId uuid, IdentifierValue text, ProductItemId uuid, ProductId uuid, Sku text)
language sql as $$
    select p.OrganizationId, i.IdentifierValue, it.ProductItemId, p.ProductId, p.Sku
    from Identifier i
        join ProductItem it on it.ProductItemId = i.ParentId
        join Product p on p.ProductId = it.ProductId
    where p.OrganizationId = $1 and i.IdentifierValue = any(string_to_array($2, ','))
$$;

create function IdentifiersToProductItemMapping(OrganizationId uuid, Identifiers text)
returns table (OrganizationId uuid, IdentifierValue text, ProductItemId uuid)
language sql as $$
    select OrganizationId, IdentifierValue, ProductItemId from GetProductItems_ByIdentifiers($1, $2)
$$;

create function Product_LoadAllByIdentifiers(organizationId uuid, identifiers text)
returns table (ProductId uuid, ProductItemId uuid, IdentifierId uuid, IdentifierValue text)
language sql as $$
    select p.ProductId, it.ProductItemId, i.IdentifierId, i.IdentifierValue
    from Identifier i
        join ProductItem it on it.ProductItemId = i.ParentId
        join Product p on p.ProductId = it.ProductId
    where p.OrganizationId = $1 and i.IdentifierValue = any(string_to_array($2, ','))
$$;

-- The identifiers of the listed product items.
create function Identifiers_LoadByParentId(productItemIds text)
returns table (ParentId uuid, IdentifierValue text)
language sql as $$
    select ParentId, IdentifierValue from Identifier where ParentId = any(string_to_array($1, ',')::uuid[])
$$;

-- The listed products (an empty entry, from a null id, matches none), one row each: the product's
-- IsSellableOnline override (type 8) and, in SupplierOverrideTypeKey and TypeKeyValue, its supplier's
-- IsSellableType (override type 19), or nulls where there are none; the caller judges them.
create function Product_IsSellableOnline(allProductIds text)
returns table (ProductId uuid, ProductOverrideTypeKey int, StringValue text, SupplierOverrideTypeKey smallint,
    TypeKeyValue smallint)
language sql as $$
    select p.ProductId, po.ProductOverrideTypeKey, po.StringValue, so.TypeKeyValue, so.TypeKeyValue
    from Product p
        left join ProductOverride po on po.ProductId = p.ProductId and po.ProductOverrideTypeKey = 8
        left join SupplierOverride so on so.SupplierId = p.SupplierId and so.SupplierOverrideTypeKey = 19
    where p.ProductId = any(string_to_array($1, ',', '')::uuid[])
$$;

-- Zero audits: products and suppliers whose overrides changed, whose items the web terminals under
-- their root organization are to be sent again

-- A branch (store) of a root organization whose stock goes to a web service; no procedure writes them.
create table WebTerminalSubscription (
    WebTerminalSubscriptionId uuid primary key,
    RootOrganizationId uuid not null,
    OrganizationBranchId uuid not null,
    StoreCode int not null,
    TerminalId uuid not null,
    Login text,
    Password text,
    MaxRowQty int not null,
    ReplicationFrequencySeconds int not null,
    FullyQualifiedTaskType text,
    WebServiceURL text,
    IsEnabled boolean not null
);

-- The audits to do; no procedure writes them.
create table ProductOverrideZeroAudit (
    POZAId int generated always as identity primary key,
    ProductId uuid not null,
    RootOrganizationId uuid not null
);

create table SupplierOverrideZeroAudit (
    SOZAId int generated always as identity primary key,
    SupplierId uuid not null,
    RootOrganizationId uuid not null
);

-- One row per audit and web terminal under its root organization.
create function ProductOverride_GetOrganizationsUnder()
returns table (POZAId int, ProductId uuid, OrganizationBranchId uuid, RootOrganizationId uuid, StoreCode int,
    TerminalId uuid, Login text, Password text, MaxRowQty int, ReplicationFrequencySeconds int,
    WebTerminalSubscriptionId uuid, FullyQualifiedTaskType text, WebServiceURL text, IsEnabled boolean)
language sql as $$
    select a.POZAId, a.ProductId, w.OrganizationBranchId, w.RootOrganizationId, w.StoreCode, w.TerminalId, w.Login,
        w.Password, w.MaxRowQty, w.ReplicationFrequencySeconds, w.WebTerminalSubscriptionId, w.FullyQualifiedTaskType,
        w.WebServiceURL, w.IsEnabled
    from ProductOverrideZeroAudit a join WebTerminalSubscription w on w.RootOrganizationId = a.RootOrganizationId
    order by a.POZAId
$$;

create function SupplierOverride_GetOrganizationsUnder()
returns table (SOZAId int, SupplierId uuid, OrganizationBranchId uuid, RootOrganizationId uuid, StoreCode int,
    TerminalId uuid, Login text, Password text, MaxRowQty int, ReplicationFrequencySeconds int,
    WebTerminalSubscriptionId uuid, FullyQualifiedTaskType text, WebServiceURL text, IsEnabled boolean)
language sql as $$
    select a.SOZAId, a.SupplierId, w.OrganizationBranchId, w.RootOrganizationId, w.StoreCode, w.TerminalId, w.Login,
        w.Password, w.MaxRowQty, w.ReplicationFrequencySeconds, w.WebTerminalSubscriptionId, w.FullyQualifiedTaskType,
        w.WebServiceURL, w.IsEnabled
    from SupplierOverrideZeroAudit a join WebTerminalSubscription w on w.RootOrganizationId = a.RootOrganizationId
    order by a.SOZAId
$$;

create function ProductOverride_Zero_Audit_DeleteId(deleteId int)
returns void language sql as $$
    delete from ProductOverrideZeroAudit where POZAId = $1
$$;

create function SupplierOverride_Zero_Audit_DeleteId(deleteId int)
returns void language sql as $$
    delete from SupplierOverrideZeroAudit where SOZAId = $1
$$;

-- Every product item with what a web terminal shows of it; its UPC is its first UPC-E or UPC-A identifier.
create view InventoryItem as
    select it.ProductItemId, p.Sku, p.SupplierSku, it.Row, it.Col,
        (select min(IdentifierValue) from Identifier where ParentId = it.ProductItemId and IdentifierTypeKey in (0, 1)) as UPC,
        p.Brand, p.Summary, p.ProductId, p.OrganizationId, p.SupplierId
    from ProductItem it join Product p on p.ProductId = it.ProductId;

create function ProductOverride_Zero_Audit_GetAllInventoryItems(productId uuid)
returns setof InventoryItem language sql as $$
    select * from InventoryItem where ProductId = $1
$$;

create function SupplierOverride_Zero_Audit_GetAllInventoryItems(rootOrganizationId uuid, supplierId uuid)
returns setof InventoryItem language sql as $$
    select * from InventoryItem where OrganizationId = $1 and SupplierId = $2
$$;

-- E-commerce product push queue: products to create or update at a store adapter. ExportData and
-- ResultData are JSON (ECommerceProductPushData, ECommerceProductPushResultData).

create table ECommerceProductPushQueue (
    Id int generated always as identity primary key,
    OrganizationId uuid not null,
    ExportData text not null,
    Vendor text not null,
    AdapterLabel text not null,
    CreatedOn timestamp not null default timezone('utc', now()),
    ModifiedOn timestamp not null default timezone('utc', now()),
    ModifiedBy text,
    WorkId uuid not null,
    ResultData text,
    ErrorReason text,
    CompletedOn timestamp,
    AccountId text
);

create function BrabenixX_UpdateECommerceProductPushQueue(organizationId uuid, exportData text, vendor text,
    adapterLabel text, modifiedBy text, workId uuid, accountId text default null)
returns void language sql as $$
    insert into ECommerceProductPushQueue (OrganizationId, ExportData, Vendor, AdapterLabel, ModifiedBy, WorkId, AccountId)
    values ($1, $2, $3, $4, $5, $6, $7)
$$;

create function BrabenixX_UpdateECommerceProductPushQueueItem(id int, resultData text, errorReason text,
    completedOn timestamp)
returns void language sql as $$
    update ECommerceProductPushQueue
    set ResultData = $2, ErrorReason = $3, CompletedOn = $4, ModifiedOn = timezone('utc', now())
    where Id = $1
$$;

create function BrabenixX_DeleteECommerceProductPushQueue(workId uuid)
returns void language sql as $$
    delete from ECommerceProductPushQueue where WorkId = $1
$$;

-- The organization's first (oldest) pushes not completed yet.
create function BrabenixX_LoadECommerceProductPushQueue(take int, organizationId uuid)
returns setof ECommerceProductPushQueue language sql as $$
    select * from ECommerceProductPushQueue where OrganizationId = $2 and CompletedOn is null order by Id limit $1
$$;

create function BrabenixX_LoadECommerceProductPushQueueByWorkId(workId uuid)
returns setof ECommerceProductPushQueue language sql as $$
    select * from ECommerceProductPushQueue where WorkId = $1 order by Id
$$;

-- The adapter identifiers of the products not pushed yet to the organization's adapter (any vendor or
-- label when not given).
create function BrabenixXGetPendingECommerceProductPushQueue(organizationId uuid, vendor text default null,
    adapterLabel text default null)
returns table (AdapterIdentifier text) language sql as $$
    select ExportData::json #>> '{Product,AdapterIdentifier}' from ECommerceProductPushQueue
    where OrganizationId = $1 and CompletedOn is null and ($2 is null or Vendor = $2) and ($3 is null or AdapterLabel = $3)
    order by Id
$$;

-- Global product import: maps of catalog sizes to an organization's features, suppliers' brand
-- settings, and the queue of products to import

-- A size (SizeType, Size) of the catalog taken as a feature of the organization's feature category;
-- a size type alone (Size '') maps to the category, with no feature.
create table BrabenixXFeatureMap (
    OrganizationId uuid not null,
    FeatureCategoryId uuid not null,
    FeatureId uuid,
    SizeType text,
    Size text not null,
    CreatedOn timestamp not null default timezone('utc', now()),
    ModifiedOn timestamp not null default timezone('utc', now()),
    ModifiedBy text,
    unique nulls not distinct (OrganizationId, SizeType, Size)
);

create function BrabenixX_UpdateFeatureMap(OrganizationId uuid, FeatureCategoryId uuid, Size text,
    FeatureId uuid default null, SizeType text default null, ModifiedBy text default null)
returns void language sql as $$
    insert into BrabenixXFeatureMap (OrganizationId, FeatureCategoryId, Size, FeatureId, SizeType, ModifiedBy)
    values ($1, $2, $3, $4, $5, $6)
    on conflict (OrganizationId, SizeType, Size) do update
        set FeatureCategoryId = excluded.FeatureCategoryId, FeatureId = excluded.FeatureId,
            ModifiedBy = excluded.ModifiedBy, ModifiedOn = timezone('utc', now())
$$;

create function BrabenixX_DeleteFeatureMap(OrganizationId uuid, FeatureCategoryId uuid, FeatureId uuid default null)
returns void language sql as $$
    delete from BrabenixXFeatureMap
    where OrganizationId = $1 and FeatureCategoryId = $2 and FeatureId is not distinct from $3
$$;

-- sizeTypes: a comma-separated list.
create function BrabenixX_LoadFeatureMaps(organizationId uuid, sizeTypes text)
returns setof BrabenixXFeatureMap language sql as $$
    select * from BrabenixXFeatureMap where OrganizationId = $1 and SizeType = any(string_to_array($2, ','))
$$;

-- SupplierBrandTypeKey: how the import takes a product's brand from that supplier. Ids come as text.
create table BrabenixXSupplierBrand (
    SupplierId uuid primary key,
    SupplierBrandTypeKey text not null
);

create function BrabenixX_UpdateSupplierBrand(supplierId text, supplierBrandTypeKey text)
returns void language sql as $$
    insert into BrabenixXSupplierBrand (SupplierId, SupplierBrandTypeKey) values ($1::uuid, $2)
    on conflict (SupplierId) do update set SupplierBrandTypeKey = excluded.SupplierBrandTypeKey
$$;

create function BrabenixX_RemoveSupplierBrand(supplierId text)
returns void language sql as $$
    delete from BrabenixXSupplierBrand where SupplierId = $1::uuid
$$;

-- The brand settings of the organization's suppliers.
create function BrabenixX_GetSupplierBrandByOrgId(organizationId text)
returns table (SupplierId uuid, SupplierBrandTypeKey text) language sql as $$
    select b.SupplierId, b.SupplierBrandTypeKey
    from BrabenixXSupplierBrand b join Supplier s on s.SupplierId = b.SupplierId
    where s.OrganizationId = $1::uuid
$$;

-- ImportData: the product's JSON; StartedOn and CompletedOn are set as its import runs.
create table BrabenixXGlobalImporterQueue (
    Id int generated always as identity primary key,
    WorkId uuid not null,
    OrganizationId uuid not null,
    ImportData text not null,
    ProductKey text not null,
    Source text not null,
    CreatedOn timestamp not null default timezone('utc', now()),
    ModifiedOn timestamp not null default timezone('utc', now()),
    ModifiedBy text,
    StartedOn timestamp,
    CompletedOn timestamp,
    Summary text
);

-- With no Id a new entry, else every field of entry Id as given.
create function BrabenixX_UpdateGlobalImporterQueue(WorkId uuid, OrganizationId uuid, ImportData text,
    ProductKey text, Source text, ModifiedBy text, Id int default null, StartedOn timestamp default null,
    CompletedOn timestamp default null, Summary text default null)
returns void language sql as $$
    insert into BrabenixXGlobalImporterQueue (WorkId, OrganizationId, ImportData, ProductKey, Source, ModifiedBy,
        StartedOn, CompletedOn, Summary)
    select $1, $2, $3, $4, $5, $6, $8, $9, $10 where $7 is null;

    update BrabenixXGlobalImporterQueue
    set WorkId = $1, OrganizationId = $2, ImportData = $3, ProductKey = $4, Source = $5, ModifiedBy = $6,
        StartedOn = $8, CompletedOn = $9, Summary = $10, ModifiedOn = timezone('utc', now())
    where Id = $7;
$$;

-- The first (oldest) entries not completed yet.
create function BrabenixX_LoadGlobalImporterQueue(take int)
returns setof BrabenixXGlobalImporterQueue language sql as $$
    select * from BrabenixXGlobalImporterQueue where CompletedOn is null order by Id limit $1
$$;

-- The organization's entries not completed yet for the listed (comma-separated) product keys.
create function BrabenixX_CheckExistingImporterQueue(organizationId uuid, productKeys text)
returns setof BrabenixXGlobalImporterQueue language sql as $$
    select * from BrabenixXGlobalImporterQueue
    where OrganizationId = $1 and ProductKey = any(string_to_array($2, ',')) and CompletedOn is null
    order by Id
$$;

create function BrabenixX_GetGlobalImportsByWorkId(workId uuid)
returns setof BrabenixXGlobalImporterQueue language sql as $$
    select * from BrabenixXGlobalImporterQueue where WorkId = $1 order by Id
$$;

-- Page product import: the queue of all the products read from a vendor's pages, as the global
-- import's queue, with whether each was read and the product it became

create table BrabenixXPageImporterQueue (
    Id int generated always as identity primary key,
    WorkId uuid not null,
    OrganizationId uuid not null,
    ImportData text not null,
    ProductKey text not null,
    Source text not null,
    CreatedOn timestamp not null default timezone('utc', now()),
    ModifiedOn timestamp not null default timezone('utc', now()),
    ModifiedBy text,
    StartedOn timestamp,
    CompletedOn timestamp,
    Summary text,
    Read boolean not null,
    ProductId uuid
);

-- With no Id a new entry, else every field of entry Id as given.
create function BrabenixX_UpdatePageImporterQueue(WorkId uuid, OrganizationId uuid, ImportData text,
    ProductKey text, Source text, ModifiedBy text, Read boolean, Id int default null, StartedOn timestamp default null,
    CompletedOn timestamp default null, Summary text default null, ProductId uuid default null)
returns void language sql as $$
    insert into BrabenixXPageImporterQueue (WorkId, OrganizationId, ImportData, ProductKey, Source, ModifiedBy, Read,
        StartedOn, CompletedOn, Summary, ProductId)
    select $1, $2, $3, $4, $5, $6, $7, $9, $10, $11, $12 where $8 is null;

    update BrabenixXPageImporterQueue
    set WorkId = $1, OrganizationId = $2, ImportData = $3, ProductKey = $4, Source = $5, ModifiedBy = $6, Read = $7,
        StartedOn = $9, CompletedOn = $10, Summary = $11, ProductId = $12, ModifiedOn = timezone('utc', now())
    where Id = $8;
$$;

create function BrabenixX_DeletePageImporterQueue(workId uuid)
returns void language sql as $$
    delete from BrabenixXPageImporterQueue where WorkId = $1
$$;

create function BrabenixX_GetPageImportsByWorkId(workId uuid)
returns setof BrabenixXPageImporterQueue language sql as $$
    select * from BrabenixXPageImporterQueue where WorkId = $1 order by Id
$$;

-- E-commerce order-status queue: order lines whose status is to be sent to a store adapter.
-- OrderData: a JSON array of EcommerceOrderStatusData.

create table ECommerceUpdateOrderStatusQueue (
    Id bigint generated always as identity primary key,
    WorkId uuid not null,
    OrganizationId uuid not null,
    Vendor text,
    OrderData text,
    ModifiedBy text,
    CreatedOn timestamp not null default timezone('utc', now()),
    CompletedOn timestamp
);

create function ECommerceUpdateOrderStatusQueue_Insert(workId uuid, organizationId uuid, vendor text, orderData text,
    modifiedBy text, completedOn timestamp)
returns void language sql as $$
    insert into ECommerceUpdateOrderStatusQueue (WorkId, OrganizationId, Vendor, OrderData, ModifiedBy, CompletedOn)
    values ($1, $2, $3, $4, $5, $6)
$$;

create function ECommerceUpdateOrderStatusQueue_Delete(workId uuid)
returns void language sql as $$
    delete from ECommerceUpdateOrderStatusQueue where WorkId = $1
$$;

create function ECommerceUpdateOrderStatusQueue_LoadByWorkId(workId uuid)
returns setof ECommerceUpdateOrderStatusQueue language sql as $$
    select * from ECommerceUpdateOrderStatusQueue where WorkId = $1 order by Id
$$;
