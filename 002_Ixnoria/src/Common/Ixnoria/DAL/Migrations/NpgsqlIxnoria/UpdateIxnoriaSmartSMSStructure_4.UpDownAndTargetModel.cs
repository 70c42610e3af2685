/*
 * Defines an EF Core migration for the Npgsql context that reworks column metadata on
 * default-schema tables and records the model the database should match afterwards. Up issues
 * AlterColumn calls that mostly keep type and nullability unchanged and only drop old annotations,
 * either identity-by-default generation or a max length. One call turns a Service column from int
 * into nullable text of length 5. Down revisits the same columns in the same order, adding those
 * annotations back through Annotation and converting that column back. BuildTargetModel registers
 * entity types for both the default schema and SecondSchema, giving each SecondSchema entity a
 * schema prefix in its name so that same-named tables stay separate entity types.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria;

using Context = Contexts.NpgsqlIxnoriaContext;

/// <inheritdoc />
[DbContext(typeof(Context))]
[Migration("20230802075708_UpdateIxnoriaSmartSMSStructure_4")]
public partial class UpdateIxnoriaSmartSMSStructure_4 : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Old and new type, CLR type and nullability are identical, so the only difference the
        // builder receives is the old identity-by-default annotation, which is not carried into
        // the new column definition.
        migrationBuilder.AlterColumn<int>(name: TableName.OpTariff.ReplicaNr,
            table: TableName.OpTariff.Name,
            type: Type.Int, nullable: false, oldClrType: typeof(int), oldType: Type.Int).OldAnnotation(Grps.Identity, nameof(NpgsqlValueGenerationStrategy.IdentityByDefaultColumn));
        
        // With no annotation and identical old and new shapes, this call and the three after it
        // state the column without changing it, and Down repeats them unchanged.
        migrationBuilder.AlterColumn<int>(name: TableName.SubscriberTopUp.BilTransactionId,
            table: TableName.SubscriberTopUp.Name,
            type: Type.Int, nullable: false, oldClrType: typeof(int), oldType: Type.Int);
        
        migrationBuilder.AlterColumn<int>(name: TableName.SubscriberTopUp.BilTopUpId,
            table: TableName.SubscriberTopUp.Name,
            type: Type.Int, nullable: false, oldClrType: typeof(int), oldType: Type.Int);
        
        migrationBuilder.AlterColumn<int>(name: TableName.SubscriberTopUp.BilSpOprId,
            table: TableName.SubscriberTopUp.Name,
            type: Type.Int, nullable: false, oldClrType: typeof(int), oldType: Type.Int);
        
        migrationBuilder.AlterColumn<int>(name: TableName.SubscriberTopUp.ReplicaNr,
            table: TableName.SubscriberTopUp.Name,
            type: Type.Int, nullable: false, oldClrType: typeof(int), oldType: Type.Int);
        
        // The old annotations record what the model held before this step: identity generation and
        // a max length of 5 on an int column. Up removes both, and Down restores the same pair
        // as annotations.
        migrationBuilder.AlterColumn<int>(name: TableName.SubscriberTopUp.TopUpNr,
            table: TableName.SubscriberTopUp.Name,
            type: Type.Int, nullable: false, oldClrType: typeof(int), oldType: Type.Int).OldAnnotation(Grps.Identity, nameof(NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)).OldAnnotation(Grps.MaxLength, 5);
        
        // Service.ReplicaNr is altered here as int and again further down; migration operations
        // run in the order they are added, so the later call sets its final shape.
        migrationBuilder.AlterColumn<int>(name: TableName.Service.ReplicaNr,
            table: TableName.Service.Name,
            type: Type.Int, nullable: false, oldClrType: typeof(int), oldType: Type.Int);
        
        migrationBuilder.AlterColumn<int>(name: TableName.Service.DistributeRangeDays,
            table: TableName.Service.Name,
            type: Type.Int, nullable: false, oldClrType: typeof(int), oldType: Type.Int);
        
        // Same pattern as OpTariff.ReplicaNr above: only the identity annotation is dropped from
        // ServiceNr.
        migrationBuilder.AlterColumn<int>(name: TableName.Service.ServiceNr,
            table: TableName.Service.Name,
            type: Type.Int, nullable: false, oldClrType: typeof(int), oldType: Type.Int).OldAnnotation(Grps.Identity, nameof(NpgsqlValueGenerationStrategy.IdentityByDefaultColumn));
        
        migrationBuilder.AlterColumn<int>(name: TableName.Service.ServiceType,
            table: TableName.Service.Name,
            type: Type.Int, nullable: false, oldClrType: typeof(int), oldType: Type.Int);
        
        // This is the one real type change in Up: int, non-nullable, becomes text with maxLength 5
        // and nullable true, so after Up this column may hold nulls. The old max length annotation
        // on the int side is dropped as well.
        migrationBuilder.AlterColumn<string>(name: TableName.Service.ReplicaNr,
            table: TableName.Service.Name,
            type: Type.Text, maxLength: 5, nullable: true, oldClrType: typeof(int), oldType: Type.Int).OldAnnotation(Grps.MaxLength, 5);
        
        // Drops the identity annotation from GlobalNr; the type stays int and the column stays
        // non-null.
        migrationBuilder.AlterColumn<int>(name: TableName.Globals.GlobalNr,
            table: TableName.Globals.Name,
            type: Type.Int, nullable: false, oldClrType: typeof(int), oldType: Type.Int).OldAnnotation(Grps.Identity, nameof(NpgsqlValueGenerationStrategy.IdentityByDefaultColumn));
        
        migrationBuilder.AlterColumn<int>(name: TableName.Globals.ReplicaNr,
            table: TableName.Globals.Name,
            type: Type.Int, nullable: false, oldClrType: typeof(int), oldType: Type.Int);
        
        // Type, length 10 and nullability match on both sides and oldMaxLength is passed too, so
        // only the max length annotation named in OldAnnotation differs. GlobalValue below follows
        // the same pattern with 100.
        migrationBuilder.AlterColumn<string>(name: TableName.Globals.GlobalKey,
            table: TableName.Globals.Name,
            type: Type.Text, maxLength: 10, nullable: false, oldClrType: typeof(string), oldType: Type.Text, oldMaxLength: 10).OldAnnotation(Grps.MaxLength, 10);
        
        migrationBuilder.AlterColumn<string>(name: TableName.Globals.GlobalValue,
            table: TableName.Globals.Name,
            type: Type.Text, maxLength: 100, nullable: false, oldClrType: typeof(string), oldType: Type.Text, oldMaxLength: 100).OldAnnotation(Grps.MaxLength, 100);
        
        // oldNullable is not passed, so it takes its default of false while nullable is true. The
        // call therefore describes Name2 going from required to nullable, still text of length 11.
        migrationBuilder.AlterColumn<string>(name: TableName.Globals.Name2,
            table: TableName.Globals.Name,
            type: Type.Text, maxLength: 11, nullable: true, oldClrType: typeof(string), oldType: Type.Text, oldMaxLength: 11).OldAnnotation(Grps.MaxLength, 11);
        
        migrationBuilder.AlterColumn<int>(name: TableName.Globals.Rights,
            table: TableName.Globals.Name,
            type: Type.Int, nullable: false, oldClrType: typeof(int), oldType: Type.Int);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Down mirrors Up column by column: wherever Up called OldAnnotation, Down calls
        // Annotation with the same key and value, which puts identity generation back on
        // OpTariff.ReplicaNr.
        migrationBuilder.AlterColumn<int>(name: TableName.OpTariff.ReplicaNr,
            table: TableName.OpTariff.Name,
            type: Type.Int, nullable: false, oldClrType: typeof(int), oldType: Type.Int).Annotation(Grps.Identity, nameof(NpgsqlValueGenerationStrategy.IdentityByDefaultColumn));
        
        migrationBuilder.AlterColumn<int>(name: TableName.SubscriberTopUp.BilTransactionId,
            table: TableName.SubscriberTopUp.Name,
            type: Type.Int, nullable: false, oldClrType: typeof(int), oldType: Type.Int);
        
        migrationBuilder.AlterColumn<int>(name: TableName.SubscriberTopUp.BilTopUpId,
            table: TableName.SubscriberTopUp.Name,
            type: Type.Int, nullable: false, oldClrType: typeof(int), oldType: Type.Int);
        
        migrationBuilder.AlterColumn<int>(name: TableName.SubscriberTopUp.BilSpOprId,
            table: TableName.SubscriberTopUp.Name,
            type: Type.Int, nullable: false, oldClrType: typeof(int), oldType: Type.Int);
        
        migrationBuilder.AlterColumn<int>(name: TableName.SubscriberTopUp.ReplicaNr,
            table: TableName.SubscriberTopUp.Name,
            type: Type.Int, nullable: false, oldClrType: typeof(int), oldType: Type.Int);
        
        // Both annotations removed in Up, identity and max length 5, are chained back on in the
        // same order.
        migrationBuilder.AlterColumn<int>(name: TableName.SubscriberTopUp.TopUpNr,
            table: TableName.SubscriberTopUp.Name,
            type: Type.Int, nullable: false, oldClrType: typeof(int), oldType: Type.Int).Annotation(Grps.Identity, nameof(NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)).Annotation(Grps.MaxLength, 5);
        
        migrationBuilder.AlterColumn<int>(name: TableName.Service.ReplicaNr,
            table: TableName.Service.Name,
            type: Type.Int, nullable: false, oldClrType: typeof(int), oldType: Type.Int);
        
        migrationBuilder.AlterColumn<int>(name: TableName.Service.DistributeRangeDays,
            table: TableName.Service.Name,
            type: Type.Int, nullable: false, oldClrType: typeof(int), oldType: Type.Int);
        
        migrationBuilder.AlterColumn<int>(name: TableName.Service.ServiceNr,
            table: TableName.Service.Name,
            type: Type.Int, nullable: false, oldClrType: typeof(int), oldType: Type.Int).Annotation(Grps.Identity, nameof(NpgsqlValueGenerationStrategy.IdentityByDefaultColumn));
        
        migrationBuilder.AlterColumn<int>(name: TableName.Service.ServiceType,
            table: TableName.Service.Name,
            type: Type.Int, nullable: false, oldClrType: typeof(int), oldType: Type.Int);
        
        // Reverses the conversion from Up: the old side is given as nullable text of length 5, and
        // the store type goes back to Type.Int. nullable stays true, so the column keeps allowing
        // nulls after Down.
        migrationBuilder.AlterColumn<string>(name: TableName.Service.ReplicaNr,
            table: TableName.Service.Name,
            type: Type.Int, nullable: true, oldClrType: typeof(string), oldType: Type.Text, oldMaxLength: 5, oldNullable: true).Annotation(Grps.MaxLength, 5);
        
        // Restores identity on GlobalNr, matching ServiceNr above.
        migrationBuilder.AlterColumn<int>(name: TableName.Globals.GlobalNr,
            table: TableName.Globals.Name,
            type: Type.Int, nullable: false, oldClrType: typeof(int), oldType: Type.Int).Annotation(Grps.Identity, nameof(NpgsqlValueGenerationStrategy.IdentityByDefaultColumn));
        
        migrationBuilder.AlterColumn<int>(name: TableName.Globals.ReplicaNr,
            table: TableName.Globals.Name,
            type: Type.Int, nullable: false, oldClrType: typeof(int), oldType: Type.Int);
        
        // For the text columns, Down keeps maxLength equal to oldMaxLength and only re-adds the
        // max length annotation, the counterpart of OldAnnotation in Up.
        migrationBuilder.AlterColumn<string>(name: TableName.Globals.GlobalKey,
            table: TableName.Globals.Name,
            type: Type.Text, maxLength: 10, nullable: false, oldClrType: typeof(string), oldType: Type.Text, oldMaxLength: 10).Annotation(Grps.MaxLength, 10);
        
        migrationBuilder.AlterColumn<string>(name: TableName.Globals.GlobalValue,
            table: TableName.Globals.Name,
            type: Type.Text, maxLength: 100, nullable: false, oldClrType: typeof(string), oldType: Type.Text, oldMaxLength: 100).Annotation(Grps.MaxLength, 100);
        
        migrationBuilder.AlterColumn<string>(name: TableName.Globals.Name2,
            table: TableName.Globals.Name,
            type: Type.Text, maxLength: 11, nullable: true, oldClrType: typeof(string), oldType: Type.Text, oldMaxLength: 11).Annotation(Grps.MaxLength, 11);
        
        migrationBuilder.AlterColumn<int>(name: TableName.Globals.Rights,
            table: TableName.Globals.Name,
            type: Type.Int, nullable: false, oldClrType: typeof(int), oldType: Type.Int);
    }

    /// <inheritdoc />
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
        // tableName and cb are reused for every entity. Each lambda reads tableName when it runs,
        // and Entity runs the build action during the call, so tableName must be reassigned only
        // after the matching Entity call returns.
        var tableName = TableName.OpTariff;
        Action<EntityTypeBuilder> cb = b =>
        {
            // Nr is generated on add and carries identity-by-default, so the database supplies the
            // key when an insert gives none.
            b.Property<int>(Nr).ValueGeneratedOnAdd().HasColumnType(Type.Int)
                .HasAnnotation(Grps.Identity, NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
            b.Property<int>(ReplicaField).HasColumnType(Type.Int);
            b.Property<int>(Type_).HasColumnType(Type.Int);
            b.Property<int>(Tariff).HasColumnType(Type.Int);
            b.Property<int>(OperatorNr).HasColumnType(Type.Int);
            b.Property<int>(OrderNr).HasColumnType(Type.Int).HasMaxLength(5);
            b.HasKey(Nr);
            // The table goes to TableName.DefaultSchema, and the entity name passed to Entity is
            // the bare table name, unlike the SecondSchema entities below.
            b.ToTable(tableName.Name, TableName.DefaultSchema);
        };
        modelBuilder.Entity(tableName.Name, cb);
        
        tableName = TableName.SubscriberTopUp;
        cb = b =>
        {
            b.Property<int>(Nr).ValueGeneratedOnAdd().HasColumnType(Type.Int)
                .HasAnnotation(Grps.Identity, NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
            b.Property<int>(TransactionId).HasColumnType(Type.Int);
            b.Property<int>(TopUpId).HasColumnType(Type.Int);
            // Column types VarChar10, VarChar100 and VarChar11 are paired with max lengths 10, 100
            // and 11, so the model metadata and the store type agree.
            b.Property<string>(TopUpCode).HasColumnType(Type.VarChar10).HasMaxLength(10);
            // TopUpMobile is the only required string here; TopUpCode and Customer may be null.
            b.Property<string>(TopUpMobile).IsRequired().HasColumnType(Type.VarChar100).HasMaxLength(100);
            b.Property<string>(Customer).HasColumnType(Type.VarChar11).HasMaxLength(11);
            b.Property<int>(TranStatus).HasColumnType(Type.Int);
            b.HasKey(Nr);
            // A plain, non-unique index on TranStatus: many rows may share a status.
            b.HasIndex(TranStatus);
            b.ToTable(tableName.Name, TableName.DefaultSchema);
        };
        modelBuilder.Entity(tableName.Name, cb);
        
        // OpTariff is configured a second time, now for SecondSchema. Its entity name is prefixed
        // with SecondSchema and a dot, so it becomes a separate entity type instead of
        // reconfiguring the default-schema OpTariff registered above.
        tableName = TableName.OpTariff;
        cb = b =>
        {
            // Here the key is a Guid stored as Type.UUID with no identity annotation, where the
            // default-schema table uses an int identity key.
            b.Property<Guid>(Nr).ValueGeneratedOnAdd().HasColumnType(Type.UUID);
            // HasColumnName splits property names from column names: ReplicaNumber in the model is
            // stored in the ReplicaField column. The same applies to the four properties after it.
            b.Property<int>(ReplicaNumber).HasColumnName(ReplicaField).HasColumnType(Type.Int);
            b.Property<int>(TypeNumber).HasColumnName(Type_).HasColumnType(Type.Int);
            b.Property<int>(OperatorNumber).HasColumnName(OperatorNr).HasColumnType(Type.Int);
            b.Property<int>(OrderNumber).HasColumnName(OrderNr).HasColumnType(Type.Int);
            b.Property<int>(TariffNumber).HasColumnName(Tariff).HasColumnType(Type.Int);
            b.HasKey(Nr);
            // The unique index allows at most one row per ReplicaNumber value in this table.
            b.HasIndex(ReplicaNumber).IsUnique();
            b.ToTable(tableName.Name, TableName.SecondSchema);
        };
        modelBuilder.Entity(TableName.SecondSchema + "." + tableName.Name, cb);
        
        tableName = TableName.SubscriberTopUp;
        cb = b =>
        {
            b.Property<Guid>(Nr).ValueGeneratedOnAdd().HasColumnType(Type.UUID);
            // In this schema the TranStatus column holds a UUID read into StatusId, whereas the
            // default-schema table stores TranStatus as int.
            b.Property<Guid>(StatusId).HasColumnName(TranStatus).HasColumnType(Type.UUID);
            b.Property<int>(TransactionNumber).HasColumnName(TransactionId).HasColumnType(Type.Int);
            b.Property<int>(TopUpNumber).HasColumnName(TopUpId).HasColumnType(Type.Int);
            // Strings here are unbounded text; only MobileNumber is required, and no max length is
            // set, unlike the varchar columns of the default-schema table.
            b.Property<string>(MobileNumber).IsRequired().HasColumnName(TopUpMobile).HasColumnType(Type.Text);
            b.Property<string>(TopUpCode).HasColumnName(TopUpCode).HasColumnType(Type.Text);
            b.Property<string>(Customer).HasColumnName(Customer).HasColumnType(Type.Text);
            b.Property<string>(Description).HasColumnName(Description).HasColumnType(Type.Text);
            b.HasKey(Nr);
            // The unique index is on the triple: two rows may share StatusId and TopUpNumber if
            // their TransactionNumber differs, but a repeated full triple is rejected.
            b.HasIndex(StatusId, TopUpNumber, TransactionNumber).IsUnique();
            b.ToTable(tableName.Name, TableName.SecondSchema);
        };
        modelBuilder.Entity(TableName.SecondSchema + "." + tableName.Name, cb);
        
        tableName = TableName.Mapping;
        cb = b =>
        {
            b.Property<Guid>(Nr).ValueGeneratedOnAdd().HasColumnType(Type.UUID);
            // KeyName is required, so every mapping row names a key.
            b.Property<string>(KeyName).IsRequired().HasColumnName(NameKey).HasColumnType(Type.Text);
            b.Property<Guid>(ReferenceId).HasColumnName(IdReference).HasColumnType(Type.UUID);
            b.Property<bool>(Enabled).HasColumnName(IsEnabled).HasColumnType(Type.Bool);
            b.HasKey(Nr);
            // Each ReferenceId may hold a given KeyName at most once, for example one row per key
            // name per reference.
            b.HasIndex(ReferenceId, KeyName).IsUnique();
            b.ToTable(tableName.Name, TableName.SecondSchema);
        };
        modelBuilder.Entity(TableName.SecondSchema + "." + tableName.Name, cb);
        
        tableName = TableName.RunLog;
        cb = b =>
        {
            b.Property<DateTime>(Started).HasColumnName(StartedAt).HasColumnType(Type.Timestamp);
            b.Property<DateTime>(Finished).HasColumnName(FinishedAt).HasColumnType(Type.Timestamp);
            b.Property<bool>(Completed).HasColumnName(IsCompleted).HasColumnType(Type.Bool);
            // The primary key is the Started timestamp, so two runs cannot be stored with the same
            // start time.
            b.HasKey(Started);
            b.ToTable(tableName.Name, TableName.SecondSchema);
        };
        modelBuilder.Entity(TableName.SecondSchema + "." + tableName.Name, cb);
        
        tableName = TableName.Service;
        cb = b =>
        {
            // Nr is generated on add but, unlike OpTariff and Globals in the default schema,
            // carries no identity annotation here.
            b.Property<int>(Nr).ValueGeneratedOnAdd().HasColumnType(Type.Int);
            b.Property<string>(ServiceName).IsRequired().HasColumnType(Type.Text);
            b.Property<Guid>(Process).HasColumnType(Type.UUID);
            b.Property<int>(ProcessName).HasColumnName(NameProcess).HasColumnType(Type.Int);
            b.Property<int>(ProcessCreator).HasColumnName(CreatorProcess).HasColumnType(Type.Int);
            b.Property<int>(Owner).HasColumnType(Type.Int);
            b.Property<int>(OptionNr).HasColumnType(Type.Int);
            b.Property<int>(MaxWithoutAccept).HasColumnType(Type.Int);
            b.Property<int>(ColorFill).HasColumnName(GraphicColorFill).HasColumnType(Type.Int);
            b.Property<int>(OrderNr).HasColumnType(Type.Int);
            b.Property<int>(Code).HasColumnName(Parameter).HasColumnType(Type.Int);
            b.Property<int>(ColorBorder).HasColumnName(GraphicColorBorder).HasColumnType(Type.Int);
            b.Property<int>(ColorText).HasColumnName(GraphicNameColor).HasColumnType(Type.Int);
            // UseInCatServices, SpBillingSpecialCode and DumpSource are required text stored under
            // different column names.
            b.Property<string>(UseInCatServices).HasColumnName(UseInSCat).IsRequired().HasColumnType(Type.Text);
            b.Property<int>(ColorNr).HasColumnName(GraphicNameColorNo).HasColumnType(Type.Int);
            b.Property<int>(ColorBorderNr).HasColumnName(GraphicColorBorderNo).HasColumnType(Type.Int);
            b.Property<string>(SpBillingSpecialCode).HasColumnName(SpecialBilling).IsRequired().HasColumnType(Type.Text);
            b.Property<string>(DumpSource).HasColumnName(BatchProcess).IsRequired().HasColumnType(Type.Text);
            b.Property<int>(ColorFillNr).HasColumnName(GraphicColorFillNo).HasColumnType(Type.Int);
            // IdService is explicitly optional and the only Service string with a max length (30).
            b.Property<string>(IdService).HasColumnName(ServiceId).IsRequired(false).HasColumnType(Type.Text).HasMaxLength(30);
            b.Property<bool>(DefaultCat).HasColumnType(Type.Int);
            b.Property<int>(AutoResponder).HasColumnType(Type.Int);
            b.Property<int>(ProcessReference).HasColumnType(Type.Int);
            b.Property<int>(AcceptDisabled).HasColumnType(Type.Int);
            b.HasKey(Nr);
            // Uniqueness covers the pair: one OrderNr may repeat only with a different
            // ServiceNumberUnique.
            b.HasIndex(OrderNr, ServiceNumberUnique).IsUnique();
            b.ToTable(tableName.Name, TableName.DefaultSchema);
        };
        modelBuilder.Entity(tableName.Name, cb);
        
        tableName = TableName.Globals;
        cb = b =>
        {
            // Same int identity key setup as default-schema OpTariff.
            b.Property<int>(Nr).ValueGeneratedOnAdd().HasColumnType(Type.Int)
                .HasAnnotation(Grps.Identity, NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
            // The required GlobalKey and GlobalValue have max lengths 10 and 100, and the optional
            // Name2 below has 11.
            b.Property<string>(GlobalKey).IsRequired().HasColumnType(Type.Text).HasMaxLength(10);
            b.Property<string>(GlobalValue).IsRequired().HasColumnType(Type.Text).HasMaxLength(100);
            b.Property<int>(ReplicaField).HasColumnType(Type.Int);
            b.Property<string>(Name).IsRequired().HasColumnType(Type.Text);
            b.Property<string>(Name2).HasColumnType(Type.Text).HasMaxLength(11);
            b.Property<int>(Rights).HasColumnType(Type.Int);
            b.Property<bool>(EncryptedGlobal).IsRequired().HasColumnType(Type.Int);
            b.HasKey(Nr);
            // The unique triple lets the same GlobalKey appear under different ReplicaField values
            // or with different GlobalValue values; only an exact repeat of all three is rejected.
            b.HasIndex(ReplicaField, GlobalKey, GlobalValue)
                .IsUnique();
            b.ToTable(tableName.Name, TableName.DefaultSchema);
        };
        // Globals is registered under its bare table name, placing it with the other
        // default-schema entities.
        modelBuilder.Entity(tableName.Name, cb);
    }
}
