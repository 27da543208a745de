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
--   GetDateTime timestamp (no time zone, like SQL Server's datetime), GetGuid uuid.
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
    refreshRateHours int, nextRun timestamp, pollOrdersFrom timestamp, accountId text)
returns void language sql as $$
    insert into BrabenixXECommerceSyncJob (OrganizationId, Vendor, AdapterLabel, RefreshRateHours, NextRun, PollOrdersFrom, AccountId)
    values ($1, $2, $3, $4, $5, $6, $7)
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
