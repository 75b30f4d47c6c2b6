-- 001_AccWebSiteSynch: the web shop's staging and link tables and the procedures that turn web
-- categories, products, customers and orders into item groups, items, persons and sales invoices, and
-- that give the price and stock to push to the shop. PostgreSQL in schema dbo (stubs/SqlServer/README.md).
SET search_path = dbo, public;

-- Items, stock entries, persons, invoices, periods, system records and vMatterRemain: Common.sql.
INSERT INTO "_registry" ("xRegister_Name", "xValue") VALUES ('xWebPanelStartPeriodDate', ''), ('xWebPanelStartOrderId', '0');
INSERT INTO "tSystemRecord" VALUES ('xWebPanelRegRemInStartPeriod', '0'), ('xWebPanelRegOrderBeforeStartOrderId', '0') ON CONFLICT DO NOTHING;

-- Web products and variations (id = web id) and the items they are linked to (x_).
CREATE TABLE wMatter (id int PRIMARY KEY, x_ int, xName varchar(300), xRegularPrice numeric(18,4), xSalePrice numeric(18,4),
    xStockQuantity numeric(18,4), xRegDate timestamp, xInStock boolean, xManageStock boolean, xParentId int, xSku varchar(100),
    xNotPurchasable boolean NOT NULL DEFAULT false, xCategoryId int, xDateCreated timestamp, xShowRem boolean NOT NULL DEFAULT true,
    xUsePrivateInv boolean NOT NULL DEFAULT false, xPrivateInv numeric(18,4) NOT NULL DEFAULT 0, xLastInventory numeric(18,4) NOT NULL DEFAULT 0,
    xSyncSysPrice boolean NOT NULL DEFAULT false, xNotFoundInWeb boolean NOT NULL DEFAULT false);
-- One page of products as read (dsIO.wMatterTMP, bulk-copied by position).
CREATE TABLE wMatterTMP (id int, x_ int, xName varchar(300), xRegularPrice numeric(18,4), xSalePrice numeric(18,4), xStockQuantity numeric(18,4),
    xRegDate timestamp, xInStock boolean, xManageStock boolean, xParentId int, xSku varchar(100), xNotPurchasable boolean, xCategoryId int, xDateCreated timestamp);
CREATE TABLE wMatterMetaTMP (xProductId int, xMetaId int, xName varchar(100), xValue varchar(100));
-- Product attributes and meta kept per web product (wMatterMetaToProperties).
CREATE TABLE wParam (xProductId int, xMetaId int, xName varchar(100), xValue varchar(100), PRIMARY KEY (xProductId, xName));
CREATE TABLE wMatterGroup (id int PRIMARY KEY, x_ int, xName varchar(300), xParent int, xCount int);
CREATE TABLE wCustomer (id int PRIMARY KEY, x_ int, xName varchar(200), xPhone varchar(50), xAddress varchar(500), xPostCode varchar(20),
    xCity varchar(100), xState varchar(100), xCompany varchar(200), xEmail varchar(200), xUserName varchar(100));
-- Web orders (dsIO.wFactor's layout; x_ = the sales invoice made of it) and their lines.
CREATE TABLE wFactorTMP (id int, x_ int, xDate char(10), xRegistrationDate timestamp, xCustomerId int, xName varchar(100), xPhone varchar(50),
    xAddress varchar(500), xStatus varchar(50), xTotal numeric(18,4), xPaymentMethodTitle varchar(200), xTotalTax numeric(18,4),
    xTransactionId varchar(200), xShippingMethod varchar(200), xPaymentMethod varchar(100), xDescription varchar(500), xCustomerNote text,
    xIsRegistered boolean, xPostCode varchar(20), xCity varchar(100), xState varchar(100), xShippingAddress varchar(500), xShippingName varchar(100),
    xShippingCompany varchar(200), xShippingPostCode varchar(20), xShippingCity varchar(100), xShippingState varchar(100), xCompany varchar(200),
    xIsChanged boolean, xMetaData text);
CREATE TABLE wFactor (LIKE wFactorTMP, PRIMARY KEY (id));
CREATE TABLE wFactorDetailsTMP (id int, xOrderId int, xProductId int, xName varchar(300), xPrice numeric(18,4), xQuantity numeric(18,4), xKind varchar(20),
    x_ int, xFactor_ int, xMatter_ int, xDescription varchar(300), xUnit_ int, xTotalTax numeric(18,4));
CREATE TABLE wFactorDetails (LIKE wFactorDetailsTMP, PRIMARY KEY (id));
CREATE TABLE wFactorMetaTmp (xOrderId int, xKey varchar(500), xValue text);
CREATE TABLE wFactorDetailsMetaTmp (xLineId int, xMetaId int, xKey varchar(500), xValue text);
CREATE TABLE wPaymentMethode (id varchar(100) PRIMARY KEY, xTitle varchar(200));
CREATE TABLE wProductImages (xProductId int PRIMARY KEY, xImageData text, xImageUrl varchar(1000), xFileName varchar(255), xLastUpdated timestamp DEFAULT now());

CREATE OR REPLACE FUNCTION fGetSystemRecord(xName varchar) RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT s."xValue" FROM "tSystemRecord" s WHERE s."xName" = fGetSystemRecord.xName $$;

-- Categories: one web category (insert or refresh), then every category not yet linked becomes an item
-- group (a header item) under its parent's group.
CREATE OR REPLACE FUNCTION wMatterGroup_Insert(id int, x_ int DEFAULT NULL, xName varchar DEFAULT NULL, xParent int DEFAULT NULL, xCount int DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO wMatterGroup AS g (id, x_, xName, xParent, xCount) VALUES (id, x_, xName, xParent, xCount)
    ON CONFLICT (id) DO UPDATE SET xName = EXCLUDED.xName, xParent = EXCLUDED.xParent, xCount = EXCLUDED.xCount $$;

CREATE OR REPLACE FUNCTION wMatterGroupToTMatterHeader() RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE g record;
BEGIN
    FOR g IN SELECT * FROM wMatterGroup WHERE x_ IS NULL ORDER BY id LOOP
        INSERT INTO "tMatter" ("xMatterName", "xIsHeader") VALUES (g.xName, true);
        UPDATE wMatterGroup SET x_ = lastval() WHERE id = g.id;
    END LOOP;
    UPDATE "tMatter" m SET "xMatterName" = g.xName, "xParent_" = p.x_ FROM wMatterGroup g LEFT JOIN wMatterGroup p ON p.id = g.xParent WHERE m.x_ = g.x_;
END $$;

-- One web product or variation as the shop gave it (insert or refresh; the link and local flags stay).
CREATE OR REPLACE FUNCTION wMatter_Insert(id int, x_ int DEFAULT NULL, xName varchar DEFAULT NULL, xRegularPrice numeric DEFAULT NULL, xSalePrice numeric DEFAULT NULL,
    xStockQuantity numeric DEFAULT NULL, xRegDate timestamp DEFAULT NULL, xInStock boolean DEFAULT NULL, xManageStock boolean DEFAULT NULL,
    xParentId int DEFAULT NULL, xSku varchar DEFAULT NULL, xCategoryId int DEFAULT NULL) RETURNS void LANGUAGE sql AS $$
    INSERT INTO wMatter AS w (id, x_, xName, xRegularPrice, xSalePrice, xStockQuantity, xRegDate, xInStock, xManageStock, xParentId, xSku, xCategoryId)
    VALUES (id, x_, xName, xRegularPrice, xSalePrice, xStockQuantity, coalesce(xRegDate, now()), xInStock, xManageStock, xParentId, xSku, xCategoryId)
    ON CONFLICT (id) DO UPDATE SET xName = EXCLUDED.xName, xRegularPrice = EXCLUDED.xRegularPrice, xSalePrice = EXCLUDED.xSalePrice,
        xStockQuantity = EXCLUDED.xStockQuantity, xRegDate = EXCLUDED.xRegDate, xInStock = EXCLUDED.xInStock, xManageStock = EXCLUDED.xManageStock,
        xParentId = EXCLUDED.xParentId, xSku = EXCLUDED.xSku, xCategoryId = EXCLUDED.xCategoryId, xNotFoundInWeb = false $$;

-- The values the shop returned for a variation after a price or stock upload.
CREATE OR REPLACE FUNCTION wMatterVari_Update(id int, x_ int DEFAULT NULL, xRegularPrice numeric DEFAULT NULL, xSalePrice numeric DEFAULT NULL,
    xStockQuantity numeric DEFAULT NULL, xInStock boolean DEFAULT NULL, xManageStock boolean DEFAULT NULL, xParentId int DEFAULT NULL, xSku varchar DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
    UPDATE wMatter w SET xRegularPrice = wMatterVari_Update.xRegularPrice, xSalePrice = wMatterVari_Update.xSalePrice,
        xStockQuantity = wMatterVari_Update.xStockQuantity, xInStock = wMatterVari_Update.xInStock, xManageStock = wMatterVari_Update.xManageStock,
        xParentId = wMatterVari_Update.xParentId, xSku = wMatterVari_Update.xSku, xRegDate = now()
    WHERE w.id = wMatterVari_Update.id $$;

-- Web products become items: the page in wMatterTMP (id < 0) is stored in wMatter first; then every
-- product or variation not yet linked (all, or the product id and its variations) becomes an item in
-- its category's group with the web prices; a variable product's own row, which has variations, does not.
-- With withRegRemInStartPeriod (a bit, taken as 0/1) the web stock is entered as the new item's opening remain.
CREATE OR REPLACE FUNCTION wMatterToTMatter(xUser_ int, id int, withRegRemInStartPeriod int DEFAULT 0) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE w record; xStart char(10); xNew int;
BEGIN
    IF wMatterToTMatter.id < 0 THEN
        INSERT INTO wMatter AS m (id, x_, xName, xRegularPrice, xSalePrice, xStockQuantity, xRegDate, xInStock, xManageStock, xParentId, xSku, xNotPurchasable, xCategoryId, xDateCreated)
        SELECT DISTINCT ON (t.id) t.id, NULL, t.xName, t.xRegularPrice, t.xSalePrice, t.xStockQuantity, t.xRegDate, t.xInStock, t.xManageStock, t.xParentId, t.xSku,
            coalesce(t.xNotPurchasable, false), t.xCategoryId, t.xDateCreated FROM wMatterTMP t
        ON CONFLICT (id) DO UPDATE SET xName = EXCLUDED.xName, xRegularPrice = EXCLUDED.xRegularPrice, xSalePrice = EXCLUDED.xSalePrice,
            xStockQuantity = EXCLUDED.xStockQuantity, xRegDate = EXCLUDED.xRegDate, xInStock = EXCLUDED.xInStock, xManageStock = EXCLUDED.xManageStock,
            xParentId = EXCLUDED.xParentId, xSku = EXCLUDED.xSku, xNotPurchasable = EXCLUDED.xNotPurchasable, xCategoryId = EXCLUDED.xCategoryId,
            xDateCreated = EXCLUDED.xDateCreated, xNotFoundInWeb = false;
    END IF;
    SELECT "xStartDate" INTO xStart FROM "tPeriod" ORDER BY x_ LIMIT 1;
    FOR w IN SELECT m.* FROM wMatter m
             WHERE m.x_ IS NULL AND m.id > 0 AND (wMatterToTMatter.id < 0 OR m.id = wMatterToTMatter.id OR m.xParentId = wMatterToTMatter.id)
               AND NOT EXISTS (SELECT 1 FROM wMatter v WHERE v.xParentId = m.id AND v.id <> m.id)
             ORDER BY m.id LOOP
        INSERT INTO "tMatter" ("xMatterName", "xIsHeader", "xParent_", "xBarCode", "xSellPrice1", "xOffPrice", "xUser_")
        VALUES (w.xName, false, (SELECT g.x_ FROM wMatterGroup g WHERE g.id = w.xCategoryId), w.xSku, coalesce(w.xRegularPrice, 0), coalesce(w.xSalePrice, 0), wMatterToTMatter.xUser_)
        RETURNING x_ INTO xNew;
        UPDATE wMatter SET x_ = xNew WHERE wMatter.id = w.id;
        IF withRegRemInStartPeriod <> 0 AND coalesce(w.xStockQuantity, 0) <> 0 THEN
            INSERT INTO "tMatterRem" ("xMatter_", "xAmount", "xDate", "xDescription") VALUES (xNew, w.xStockQuantity, xStart, 'web');
        END IF;
    END LOOP;
END $$;

-- Attributes and meta of the page's products become their properties.
CREATE OR REPLACE FUNCTION wMatterMetaToProperties() RETURNS void LANGUAGE sql AS $$
    INSERT INTO wParam (xProductId, xMetaId, xName, xValue)
    SELECT DISTINCT ON (xProductId, xName) xProductId, xMetaId, xName, xValue FROM wMatterMetaTMP WHERE xProductId IS NOT NULL AND xName IS NOT NULL
    ON CONFLICT (xProductId, xName) DO UPDATE SET xMetaId = EXCLUDED.xMetaId, xValue = EXCLUDED.xValue $$;

-- An item to publish (xMatter_; all items when 0 or less): an item without a web product gets a
-- wMatter row with the placeholder id -x_ and xMatterStatus -1; the prices are the item's.
CREATE OR REPLACE FUNCTION wMatter_Select(xMatter_ int)
RETURNS TABLE ("x_" int, "id" int, "xMatterName" varchar, "xMatterStatus" int, "xWebSellPrice" numeric, "xWebOFFPrice" numeric, "xRemain" numeric)
LANGUAGE plpgsql AS $$
#variable_conflict use_column
BEGIN
    INSERT INTO wMatter (id, x_, xName, xRegDate)
    SELECT -m.x_, m.x_, m."xMatterName", now() FROM "tMatter" m
    WHERE NOT m."xIsHeader" AND (wMatter_Select.xMatter_ <= 0 OR m.x_ = wMatter_Select.xMatter_) AND NOT EXISTS (SELECT 1 FROM wMatter w WHERE w.x_ = m.x_);
    RETURN QUERY
    SELECT m.x_, w.id, m."xMatterName"::varchar, CASE WHEN w.id < 0 THEN -1 ELSE 1 END, m."xSellPrice1"::numeric, m."xOffPrice"::numeric,
        coalesce((SELECT sum(r."xAmountRem") FROM "vMatterRemain" r WHERE r."xMatter_" = m.x_), 0)
    FROM "tMatter" m JOIN wMatter w ON w.x_ = m.x_
    WHERE NOT m."xIsHeader" AND (wMatter_Select.xMatter_ <= 0 OR m.x_ = wMatter_Select.xMatter_);
END $$;

-- Linked web products whose price or stock on the shop differs from the item's (all of them with Manual),
-- for one web id or all (ida = -2). Stock is the item's remain (none below 0), or 0 when hidden. The off
-- price, which the caller sends as the sale price, is the sell price for an item with none (the shop keeps
-- selling it at its regular price), and a shop product with no sale price sells at its regular price.
CREATE OR REPLACE FUNCTION wMatterUpdate_Select(ida int, Manual boolean, UpdatePrice boolean, UpdateAmount boolean)
RETURNS TABLE ("id" int, "xIsParent" boolean, "xManageStock" boolean, "xUsePrivateInv" boolean, "xShowRem" boolean, "xPrivateInv" numeric,
    "xRemain" numeric, "ParentId" int, "xSyncSysPrice" boolean, "xWebSellPrice" numeric, "xWebOFFPrice" numeric)
LANGUAGE sql AS $$
    SELECT * FROM (
        SELECT w.id, coalesce(w.xParentId, w.id) = w.id, coalesce(w.xManageStock, false), w.xUsePrivateInv, w.xShowRem, w.xPrivateInv,
            greatest(coalesce((SELECT sum(r."xAmountRem") FROM "vMatterRemain" r WHERE r."xMatter_" = w.x_), 0), 0) AS xRemain,
            coalesce(w.xParentId, w.id), w.xSyncSysPrice, m."xSellPrice1"::numeric AS xWebSellPrice, coalesce(nullif(m."xOffPrice", 0), m."xSellPrice1")::numeric AS xWebOFFPrice
        FROM wMatter w JOIN "tMatter" m ON m.x_ = w.x_
        WHERE w.id > 0 AND NOT w.xNotFoundInWeb AND (ida <= 0 OR w.id = ida)) s
    WHERE Manual
       OR (UpdatePrice AND NOT s.xsyncsysprice AND (SELECT coalesce(w.xRegularPrice, -1) <> s.xwebsellprice OR coalesce(w.xSalePrice, w.xRegularPrice, 0) <> s.xweboffprice FROM wMatter w WHERE w.id = s.id))
       OR (UpdateAmount AND NOT s.xuseprivateinv AND (SELECT coalesce(w.xStockQuantity, -1) <> CASE WHEN s.xshowrem THEN trunc(s.xremain) ELSE 0 END FROM wMatter w WHERE w.id = s.id))
    ORDER BY s.id $$;

-- Customers: one web customer (insert or refresh); then every customer not yet linked becomes a person.
CREATE OR REPLACE FUNCTION wCustomer_Insert(id int, x_ int DEFAULT NULL, xName varchar DEFAULT NULL, xPhone varchar DEFAULT NULL, xAddress varchar DEFAULT NULL,
    xPostCode varchar DEFAULT NULL, xCity varchar DEFAULT '', xState varchar DEFAULT '', xCompany varchar DEFAULT '', xEmail varchar DEFAULT NULL, xUserName varchar DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO wCustomer AS c (id, x_, xName, xPhone, xAddress, xPostCode, xCity, xState, xCompany, xEmail, xUserName)
    VALUES (id, x_, xName, xPhone, xAddress, xPostCode, xCity, xState, xCompany, xEmail, xUserName)
    ON CONFLICT (id) DO UPDATE SET xName = EXCLUDED.xName, xPhone = EXCLUDED.xPhone, xAddress = EXCLUDED.xAddress, xPostCode = EXCLUDED.xPostCode,
        xCity = EXCLUDED.xCity, xState = EXCLUDED.xState, xCompany = EXCLUDED.xCompany, xEmail = EXCLUDED.xEmail, xUserName = EXCLUDED.xUserName $$;

CREATE OR REPLACE FUNCTION wSynchCustomer() RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE c record;
BEGIN
    FOR c IN SELECT * FROM wCustomer WHERE x_ IS NULL ORDER BY id LOOP
        INSERT INTO "tPerson" ("xName", "xMobile", "xAddress", "xPostCode", "xEmail", "xKind") VALUES (trim(c.xName), c.xPhone, c.xAddress, c.xPostCode, c.xEmail, false);
        UPDATE wCustomer SET x_ = lastval() WHERE wCustomer.id = c.id;
    END LOOP;
    UPDATE "tPerson" p SET "xName" = trim(c.xName), "xMobile" = c.xPhone, "xAddress" = c.xAddress, "xPostCode" = c.xPostCode, "xEmail" = c.xEmail FROM wCustomer c WHERE p.x_ = c.x_;
END $$;

-- Orders: the staged page (wFactorTMP and its lines) is stored in wFactor/wFactorDetails; every order
-- not yet invoiced (all, or the order id) becomes a sales invoice of its customer (a guest becomes a
-- customer with the negative order id) with a line per item (the linked item of its product or
-- variation) and the shipping fee.
CREATE OR REPLACE FUNCTION wFactorTotFactor(id int DEFAULT -2) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE o record; xCust int; xInv int; xPer int := (SELECT max(x_) FROM "tPeriod");
BEGIN
    INSERT INTO wFactor SELECT DISTINCT ON (t.id) t.* FROM wFactorTMP t
    ON CONFLICT (id) DO UPDATE SET xStatus = EXCLUDED.xStatus, xIsChanged = true;
    INSERT INTO wFactorDetails SELECT DISTINCT ON (t.id) t.* FROM wFactorDetailsTMP t
    ON CONFLICT (id) DO NOTHING;
    FOR o IN SELECT * FROM wFactor f WHERE f.x_ IS NULL OR f.x_ < 0 ORDER BY f.id LOOP
        CONTINUE WHEN wFactorTotFactor.id > 0 AND o.id <> wFactorTotFactor.id;
        xCust := CASE WHEN coalesce(o.xCustomerId, 0) > 0 THEN o.xCustomerId ELSE -o.id END;
        IF NOT EXISTS (SELECT 1 FROM wCustomer c WHERE c.id = xCust) THEN
            PERFORM wCustomer_Insert(xCust, NULL, o.xName, o.xPhone, o.xAddress, o.xPostCode, o.xCity, o.xState, o.xCompany, NULL, NULL);
        END IF;
        PERFORM wSynchCustomer();
        INSERT INTO "tFactor" ("xPeriod_", "xNo", "xFactorType_", "xDate", "xPerson_", "xTotal", "xTax", "xDescription")
        VALUES (xPer, (SELECT coalesce(max(f."xNo"), 0) + 1 FROM "tFactor" f WHERE f."xPeriod_" = xPer AND f."xFactorType_" = 2), 2, o.xDate, (SELECT c.x_ FROM wCustomer c WHERE c.id = xCust), o.xTotal, o.xTotalTax, 'Web order ' || o.id);
        xInv := lastval();
        INSERT INTO "tFactorDetails" ("xFactor_", "xMatter_", "xAmount", "xPrice", "xTax", "xDescription")
        SELECT xInv, (SELECT w.x_ FROM wMatter w WHERE w.id = d.xProductId), d.xQuantity, d.xPrice, d.xTotalTax, d.xName
        FROM wFactorDetails d WHERE d.xOrderId = o.id AND (d.xKind = 'item' OR d.xPrice <> 0) ORDER BY d.id;
        UPDATE wFactorDetails d SET xFactor_ = xInv, xMatter_ = (SELECT w.x_ FROM wMatter w WHERE w.id = d.xProductId) WHERE d.xOrderId = o.id;
        UPDATE wFactor SET x_ = xInv, xIsRegistered = true WHERE wFactor.id = o.id;
    END LOOP;
END $$;
