-- FormTest database on PostgreSQL, in place of the SQL Server the code was written for.
-- Loading it again leaves a fresh database. Parameters of the functions are quoted and named as
-- the columns of the rows the program passes, since the provider passes them by name.
DROP SCHEMA IF EXISTS sys CASCADE;
DROP SCHEMA IF EXISTS public CASCADE;
CREATE SCHEMA public;
CREATE SCHEMA sys;

CREATE TABLE QX_Module (
    ModID serial PRIMARY KEY,
    ModDec varchar(100) NOT NULL,
    ModCode varchar(50)
);

CREATE TABLE QX_Function (
    Fun_ID serial PRIMARY KEY,
    FunName varchar(100) NOT NULL,
    Remark varchar(200),
    FunModID integer,
    FunCode varchar(50),
    FunDefaultPermision integer NOT NULL DEFAULT 3,
    FunIsDataLimit boolean NOT NULL DEFAULT false
);

CREATE TABLE C01_ColumnsStyle (
    C01Id serial PRIMARY KEY,
    C01TableName varchar(100),
    C01FieldName varchar(100),
    C01ChLabel varchar(100),
    C01EnLabel varchar(100),
    C01Width integer,
    C01ShowTag integer,
    C01JobName varchar(100),
    C01ObjectName varchar(100) NOT NULL,
    C01PropertyName varchar(100),
    C01ControlType integer,
    C01ShowPermision integer,
    C01StringFormat varchar(50)
);

CREATE TABLE tvmedia (
    MediaID serial PRIMARY KEY,
    MediaName varchar(50) NOT NULL,
    Channel varchar(50),
    Price numeric(12, 2),
    OnAir boolean NOT NULL DEFAULT true
);
INSERT INTO tvmedia (MediaName, Channel, Price)
SELECT '电视台' || g, '频道' || (g % 5 + 1), g * 100 FROM generate_series(1, 100) AS g;

-- The user tables, as SQL Server lists them.
CREATE VIEW sys.all_objects AS
SELECT table_name::text AS name, 'u'::text AS type
FROM information_schema.tables
WHERE table_schema = 'public' AND table_type = 'BASE TABLE';

-- ID -1 inserts, else updates; hands back the saved row.
CREATE FUNCTION ModuleDal_Save("ModID" integer, "ModDec" text, "ModCode" text)
RETURNS SETOF QX_Module AS $$
BEGIN
    IF "ModID" = -1 THEN
        RETURN QUERY INSERT INTO QX_Module (ModDec, ModCode) VALUES ("ModDec", "ModCode") RETURNING *;
    ELSE
        RETURN QUERY UPDATE QX_Module m SET ModDec = "ModDec", ModCode = "ModCode"
            WHERE m.ModID = "ModID" RETURNING m.*;
    END IF;
END $$ LANGUAGE plpgsql;

CREATE FUNCTION FunDal_Save("Fun_ID" integer, "FunName" text, "Remark" text, "FunModID" integer,
    "FunCode" text, "FunDefaultPermision" integer, "FunIsDataLimit" boolean)
RETURNS SETOF QX_Function AS $$
BEGIN
    IF "Fun_ID" = -1 THEN
        RETURN QUERY INSERT INTO QX_Function (FunName, Remark, FunModID, FunCode, FunDefaultPermision, FunIsDataLimit)
            VALUES ("FunName", "Remark", "FunModID", "FunCode", "FunDefaultPermision", "FunIsDataLimit") RETURNING *;
    ELSE
        RETURN QUERY UPDATE QX_Function f SET FunName = "FunName", Remark = "Remark", FunModID = "FunModID",
            FunCode = "FunCode", FunDefaultPermision = "FunDefaultPermision", FunIsDataLimit = "FunIsDataLimit"
            WHERE f.Fun_ID = "Fun_ID" RETURNING f.*;
    END IF;
END $$ LANGUAGE plpgsql;

-- The columns of a table, in the TableColumStyle columns.
CREATE FUNCTION GetTableFieldSet("prvTableName" text)
RETURNS TABLE ("ColIndex" integer, "TableName" text, "FieldName" text, "Chinese" text, "English" text,
    "fDesc" text, "FieldMaxlen" integer, "FieldType" text, "FieldPrecision" integer, "FieldScale" integer,
    "FieldDesc" text) AS $$
SELECT c.ordinal_position::integer, c.table_name::text, c.column_name::text, c.column_name::text,
    c.column_name::text, ''::text, coalesce(c.character_maximum_length, -1)::integer,
    CASE WHEN c.data_type = 'boolean' THEN 'bit' ELSE c.data_type::text END,
    coalesce(c.numeric_precision, -1)::integer, coalesce(c.numeric_scale, -1)::integer, ''::text
FROM information_schema.columns c
WHERE c.table_schema = 'public' AND c.table_name = "prvTableName"
ORDER BY c.ordinal_position
$$ LANGUAGE sql;

-- The style rows of an object.
CREATE FUNCTION GetC01FieldSet("prvTableName" text)
RETURNS SETOF C01_ColumnsStyle AS $$
SELECT * FROM C01_ColumnsStyle WHERE C01ObjectName = "prvTableName" ORDER BY C01ShowTag, C01Id
$$ LANGUAGE sql;

-- rp is the row's key, or -1 on failure.
CREATE FUNCTION oC01Row_Add("C01Id" integer, "C01TableName" text, "C01FieldName" text, "C01ChLabel" text,
    "C01EnLabel" text, "C01Width" integer, "C01ShowTag" integer, "C01JobName" text, "C01ObjectName" text,
    "C01PropertyName" text, "C01ControlType" integer, "C01ShowPermision" integer, "C01StringFormat" text,
    OUT rp integer) AS $$
BEGIN
    INSERT INTO C01_ColumnsStyle (C01TableName, C01FieldName, C01ChLabel, C01EnLabel, C01Width, C01ShowTag,
        C01JobName, C01ObjectName, C01PropertyName, C01ControlType, C01ShowPermision, C01StringFormat)
    VALUES ("C01TableName", "C01FieldName", "C01ChLabel", "C01EnLabel", "C01Width", "C01ShowTag",
        "C01JobName", "C01ObjectName", "C01PropertyName", "C01ControlType", "C01ShowPermision", "C01StringFormat")
    RETURNING C01Id INTO rp;
EXCEPTION WHEN OTHERS THEN
    rp := -1;
END $$ LANGUAGE plpgsql;

CREATE FUNCTION oC01Row_Update("C01Id" integer, "C01TableName" text, "C01FieldName" text, "C01ChLabel" text,
    "C01EnLabel" text, "C01Width" integer, "C01ShowTag" integer, "C01JobName" text, "C01ObjectName" text,
    "C01PropertyName" text, "C01ControlType" integer, "C01ShowPermision" integer, "C01StringFormat" text,
    OUT rp integer) AS $$
BEGIN
    UPDATE C01_ColumnsStyle SET C01TableName = "C01TableName", C01FieldName = "C01FieldName",
        C01ChLabel = "C01ChLabel", C01EnLabel = "C01EnLabel", C01Width = "C01Width", C01ShowTag = "C01ShowTag",
        C01JobName = "C01JobName", C01ObjectName = "C01ObjectName", C01PropertyName = "C01PropertyName",
        C01ControlType = "C01ControlType", C01ShowPermision = "C01ShowPermision", C01StringFormat = "C01StringFormat"
    WHERE C01Id = "C01Id";
    rp := CASE WHEN FOUND THEN "C01Id" ELSE -1 END;
EXCEPTION WHEN OTHERS THEN
    rp := -1;
END $$ LANGUAGE plpgsql;

CREATE FUNCTION oC01Row_Delete("C01ID" integer, OUT rp integer) AS $$
BEGIN
    DELETE FROM C01_ColumnsStyle WHERE C01Id = "C01ID";
    rp := CASE WHEN FOUND THEN "C01ID" ELSE -1 END;
EXCEPTION WHEN OTHERS THEN
    rp := -1;
END $$ LANGUAGE plpgsql;
