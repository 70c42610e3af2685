/*
 * Describes, for Entity Framework Core on PostgreSQL, the model that the Add_CustomData migration
 * produces, and binds it to NpgsqlIxnoriaContext. EF Core compares this snapshot with the current
 * model to work out what later migrations must change. BuildTargetModel configures two entities
 * through the string-based ModelBuilder API. Every entity, property, column type, annotation,
 * table and key name is passed through sz rather than written as a literal. The first entity gets
 * a short identity key, four other columns and 47 seed rows. The second entity gets an int
 * identity key, two required strings with explicit column names, a date and a flag.
 */
#nullable disable
#pragma warning disable CA1861

using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria;

/// <inheritdoc />
[DbContext(typeof(NpgsqlIxnoriaContext))]
[Migration("20230711130055_Add_CustomData")]
public partial class Add_CustomData : Migration
{
    /// <inheritdoc />
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
        #region

        // Configures the first entity with the string overload of Entity, which needs no CLR type.
        // Its properties are therefore declared only by name and generic type argument. The
        // HasData rows further down must use those same property names and types.
        modelBuilder
            .Entity(sz("pR1SQPBQpfikNnkqb3xeeAdtz2X6X+Ww3g=="),
                b =>
                {
                    // The key column is a short, so the seeded Id values (1 to 47) fit well inside
                    // its range of -32768 to 32767. ValueGeneratedOnAdd plus the
                    // IdentityByDefaultColumn strategy make PostgreSQL generate the value when an
                    // insert leaves it out. An explicit value, such as the seeded Ids, is still
                    // accepted.
                    b.Property<short>(sz("pR1SQPBQpfikNnkqb3xeeA=="))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(sz("kglI86lwRM8TpzyZ"))
                        .HasAnnotation(sz("kgQzJ2Vsskmlpnux8bCPIj8="), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    // Unlike the other properties of this entity, the date property also gets
                    // HasColumnName, so its database column name can differ from the property
                    // name. The second entity passes sz the same property-name argument but sets
                    // no column name, so its column keeps the default mapping.
                    b.Property<DateTime>(sz("GwF6zVb2r6SFSwERb29+"))
                        .HasColumnType(sz("kglI86lwRM8PshKd5mA="))
                        .HasColumnName(sz("YjidIFOTRDiZpCuf"));

                    // IsRequired makes this string column NOT NULL. Every seed row must therefore
                    // supply a non-null value for it, and each row below does.
                    b.Property<string>(sz("sTJ+zMLmzYOsemnU+1zE"))
                        .IsRequired()
                        .HasColumnType(sz("kglI86lwRM/elOk7hf3GDw=="));

                    // This is the second required string property, and it uses the same
                    // column-type argument as the one above. Both columns therefore end up with
                    // whatever single type sz returns for that argument.
                    b.Property<string>(sz("YjidIFOTRDiZpCufMQ==")).IsRequired()
                        .HasColumnType(sz("kglI86lwRM/elOk7hf3GDw=="));

                    // A bool property with no IsRequired call. Because bool is a non-nullable
                    // value type, EF Core treats it as required anyway.
                    b.Property<bool>(sz("sTJ+zMLmzYOsemnUuy/UFQ==")).HasColumnType(sz("kglI86lwRM+XDmAm"));

                    // HasKey receives the same sz argument as the property declared at the top of
                    // this entity. That makes the identity column the primary key, which the seed
                    // rows rely on to be identified.
                    b.HasKey(sz("pR1SQPBQpfikNnkqb3xeeA=="));

                    // Maps the entity to a named table; the second argument sets the schema. Both
                    // names come from sz, so the schema here is fixed by the model, not left to
                    // the connection's default search path.
                    b.ToTable(sz("PR+SXIGNkoq6Cm30QgOZ0EE20E9918Im1UjWpbwA5NSxRcNxFdVcwA=="), sz("xCnxC0kMLhcPLGYZIXg1"));

                    // Seeds 47 rows with Id values 1 through 47. HasData matches each anonymous
                    // object's members to configured properties by name and CLR type. That is why
                    // each Id is cast to short: an int literal would not match the short key
                    // property. Every row must carry a distinct, non-zero key so EF Core can tell
                    // seed rows apart when later migrations compare them. Every row has the same
                    // ActionDate, midnight 16 November 2022, built with DateTimeKind.Utc so the
                    // value carries an explicit UTC kind. IsEnabled is true in 23 rows and false
                    // in 24.
                    b.HasData(
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("tv5KLmGtGC2Qz6hp6IaUnMC"),
                            Data = sz("5jt2WApibSmMiEmM"),
                            Id = (short)1,
                            IsEnabled = true
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("tv5KLmGtGC2Qz6gC4Z9NnkLI"),
                            Data = sz("pyyB+NT/Nzxhz4Hj7sZz"),
                            Id = (short)2,
                            IsEnabled = false
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("tv5KLmGtGC2Qz6gC4Z9NnkLK"),
                            Data = sz("pyyB+NT/NzwisiVphBo2YT6vMCux1Q=="),
                            Id = (short)3,
                            IsEnabled = false
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("8uB/I9WzpufOLHGTd50TyJ8/NCQ2ftCyRw=="),
                            Data = sz("pyyB+NT/NzxhWPVqzSPwM6XPGC4="),
                            Id = (short)4,
                            IsEnabled = false
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("8uB/I9WzpufOLHGTd50TyLsrNQ=="),
                            Data = sz("Jy4dLtLqIpnoKhQESPF/"),
                            Id = (short)5,
                            IsEnabled = false
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("aIx5AUXsDrCbukQpFmhmRRIyNn4ek7ubOzEF"),
                            Data = sz("pSOoTlwqguSFDD9c"),
                            Id = (short)6,
                            IsEnabled = false
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("9FvYWqMXEl5+jwVOZBlEDh8BBp++DQ=="),
                            Data = sz("YKGNjGypqB/b7lDbOpbo"),
                            Id = (short)7,
                            IsEnabled = false
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("+MNuT1P0B8cCtYbwD75qNSDPbA=="),
                            Data = sz("DkWLDU2SZTaXEM/q51nC"),
                            Id = (short)8,
                            IsEnabled = false
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("aIx5AUXsDrCbukQpFmhmRWwMJQ=="),
                            Data = sz("ieMR+AtXrPJX4uWFyBjq"),
                            Id = (short)9,
                            IsEnabled = false
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("8uB/I9WzpufOLHGTd50TyIya1SGUzw=="),
                            Data = sz("x1elbvBKySUUwVFHWQ=="),
                            Id = (short)10,
                            IsEnabled = false
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("9FvYWqMXEl5+jwVOZBlEDiOUAbtliA=="),
                            Data = sz("i7/fOQAy6lHDgVXKpObU"),
                            Id = (short)11,
                            IsEnabled = false
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("wKY7PUm7NJvePhnvb9zwGRQOJR5Z1Q=="),
                            Data = sz("IF2sQHkk9CXq4wqgEKV4"),
                            Id = (short)12,
                            IsEnabled = true
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("wKY7PUm7NJvePhnvb9zwGQ=="),
                            Data = sz("cTNxBcFGAAO5MNfcPQ=="),
                            Id = (short)13,
                            IsEnabled = true
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("Sa+d5tfxXzvXF1MS7lJMFRe1fZDAIFti"),
                            Data = sz("wW5lhEuSCFvzu8Oj6EGj"),
                            Id = (short)14,
                            IsEnabled = true
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("Sa+d5tfxXzvXF1MS7lJMFQ=="),
                            Data = sz("6C0lE5uwNRNXcheP+OA="),
                            Id = (short)15,
                            IsEnabled = true
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("9FvYWqMXEl5+jwVOZBlEDg=="),
                            Data = sz("oR43ki+fc3SIeN2jEiFH"),
                            Id = (short)16,
                            IsEnabled = false
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("9FvYWqMXEl5+jwVOZBlEDk5SjiIRQSG8rw=="),
                            Data = sz("3gWTf+g8HOZbGMO5cleR"),
                            Id = (short)17,
                            IsEnabled = false
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("aIx5AUXsDrCbukQpFmhmRRFltknNkLhMtgp2"),
                            Data = sz("6OSf0mCkvWbloJ46+Ab9"),
                            Id = (short)18,
                            IsEnabled = false
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("Ks4zYNEKSyCIFNaSM3j0iXyLdn2ivhE7"),
                            Data = sz("9OOX+livIfw1WszGOK6M"),
                            Id = (short)19,
                            IsEnabled = true
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("w73RqNoW6iuvY0UGaTWbdlXxghr8"),
                            Data = sz("2/Cg/ftel1j2BnyexLiL"),
                            Id = (short)20,
                            IsEnabled = true
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("XLuUzCCF7tX2ymJYsuFd5RlqH4Ptctp4"),
                            Data = sz("14PVs92hzZgv+avuG9o6GQ=="),
                            Id = (short)21,
                            IsEnabled = false
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("agugoiIrU3bymd85qFkQAVACT38=a9KOpg=="),
                            Data = sz("rJi47hmMOk9tj04a1ZjO"),
                            Id = (short)22,
                            IsEnabled = false
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("agugoiIrU3bymd85qFkQAVACT38=mCpZ1w=="),
                            Data = sz("JDHQAzZ47fkxhIHOlhLz"),
                            Id = (short)23,
                            IsEnabled = true
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("agugoiIrU3bymd85qFkQAVACT38=m43U1w=="),
                            Data = sz("IISwUMYccBlPv5KawMM="),
                            Id = (short)24,
                            IsEnabled = false
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("agugoiIrU3bymd85qFkQAVBED3g=f2s+JQ=="),
                            Data = sz("af/zCtA1iR9A1KnwycmlPQ=="),
                            Id = (short)25,
                            IsEnabled = false
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("+d/WREyxDedGg7khWv2to26vIW0="),
                            Data = sz("060u0v/x3kvMRrNq2N3Q"),
                            Id = (short)26,
                            IsEnabled = true
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("agugoiIrU3bymd85qFkQAVDIT3s="),
                            Data = sz("B5WpCwRc0M8V4kAZ179p"),
                            Id = (short)27,
                            IsEnabled = true
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("ELuAoTOSriekaIhr0POEQs6lVWc="),
                            Data = sz("bmeyPWxT87hifGc2VkHe"),
                            Id = (short)28,
                            IsEnabled = true
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("UM96EojOEYdJx1xdNriDh5MmleM="),
                            Data = sz("X/OxofCZ1BbUTNgTxje9"),
                            Id = (short)29,
                            IsEnabled = true
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("7GL5atuMQtbeiDiBY0fc7VJT/vM="),
                            Data = sz("12dM6+RKAIKkUsJVDuyy"),
                            Id = (short)30,
                            IsEnabled = true
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("aD8IQviiQpbfl1Cncy+AWNdKzGY="),
                            Data = sz("Ta5FLLn2NIbQtXitOa/B"),
                            Id = (short)31,
                            IsEnabled = true
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("1xyzVpv3R+Qs2B8/r6yERRgPxuo="),
                            Data = sz("Zy3nUUCRB66RluIAic9y"),
                            Id = (short)32,
                            IsEnabled = false
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("LsucBS4a3oOYbX3f3r0JV2f8eag="),
                            Data = sz("BTrWcURwzLN3ktDcviBD"),
                            Id = (short)33,
                            IsEnabled = false
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("hmcrLE1bG25vu3H93sijEWd4wtk="),
                            Data = sz("9YWwWOPMrVBlNUsUHdEo"),
                            Id = (short)34,
                            IsEnabled = true
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("63i7CsThumI0aDqaoQBoNG9W63s="),
                            Data = sz("3HzMA24ZA3+DXQzWOp4J"),
                            Id = (short)35,
                            IsEnabled = true
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("DJbqbw/lR2GO/KniPnRMaCQ80js="),
                            Data = sz("YvMk1emdDg6EcVAp1iB5"),
                            Id = (short)36,
                            IsEnabled = true
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("aIx5AUXsDrCbukQpFmhmRWwMUjI="),
                            Data = sz("nAW8qDvdkDA7Sda8ANf+"),
                            Id = (short)37,
                            IsEnabled = false
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("+MNuT1P0B8cCtYbwD75qNXKuZEg="),
                            Data = sz("IsGs7yBEgTyjkc23wilI"),
                            Id = (short)38,
                            IsEnabled = false
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("HV8VWj1Dh0ClyIgJzLlFhck="),
                            Data = sz("CrQUvAmFkdEUiIyZw7CZ"),
                            Id = (short)39,
                            IsEnabled = true
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("2IRMSrc2xN8cg63AxbzRXEMV"),
                            Data = sz("7rLP+z375dPTmy09nDH7"),
                            Id = (short)40,
                            IsEnabled = true
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("8C0USh9PuNeV678uMNANT2p2wg=="),
                            Data = sz("Pp8Cx+97Xuy2ih2c36Sn"),
                            Id = (short)41,
                            IsEnabled = true
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("yQF4qi5+2QskbcOGRcjsXyZxfZPxBC9lTg=="),
                            Data = sz("LVKVM6IYpq7w1iXg3iwh"),
                            Id = (short)42,
                            IsEnabled = false
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("2IRMSrc2xN8cg63AxbzRXEJP2A=="),
                            Data = sz("HgpfZbCoGKQWRBKtEOpQ"),
                            Id = (short)43,
                            IsEnabled = true
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("6Onajxuplt26sEqHW1BTPeHDD3g="),
                            Data = sz("idAYz2ZakvYB93LdsYml"),
                            Id = (short)44,
                            IsEnabled = false
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("4LkPu6Bz47k8bRTCsZnalzNNKjco"),
                            Data = sz("0ZrF+4yXwiCEJV1fvn8s"),
                            Id = (short)45,
                            IsEnabled = true
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("8C0USh9PuNeV678uMNANT2pwlQ=="),
                            Data = sz("oIOiO8sRgSNb4d/38J/a"),
                            Id = (short)46,
                            IsEnabled = false
                        },
                        new
                        {
                            ActionDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            ClientName = sz("1CnQrvzY2Gka9reXu3tr"),
                            Data = sz("fWdMKRQnu1gD+b/74Og="),
                            Id = (short)47,
                            IsEnabled = true
                        }
                    );
                });
        #endregion

        // Configures the second entity, again through the string-based Entity overload. It
        // declares no seed data, so this model adds no rows to its table.
        modelBuilder
            .Entity(sz("Bss3IbuoAAWUp7y0TIeKP8YVpxumnA=="),
                b =>
                {
                    // Here the key is an int rather than a short, and it gets its own column-type
                    // argument. It uses the same identity-by-default annotation as the first
                    // entity's key, so inserts that omit the Id take it from the identity column.
                    b.Property<int>(sz("pR1SQPBQpfikNnkqb3xeeA==")).ValueGeneratedOnAdd()
                        .HasColumnType(sz("kglI86lwRM+0nNHL"))
                        .HasAnnotation(sz("kgQzJ2Vsskmlpnux8bCPIj8="), NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

#pragma warning disable CS0618 // 變數或屬性已淘汰
                    b.Property<string>(sz("ECa5kikjC4Gtq+iKmHWs"))
                        .HasColumnType(sz("kglI86lwRM/elOk7hf3GDw=="))
                        .HasColumnName(sz("1hvtQTNSH28ArcOVlwtqYnZ3"))
                        .IsRequired();

                    // This is the second required string with an explicit column name. It shares
                    // its column-type argument with the property above, and with the two string
                    // properties of the first entity.
                    b.Property<string>(sz("VLbbg3167I9aKjg1iX/mBEy+rYJ9oVQ+bA=="))
                        .HasColumnType(sz("kglI86lwRM/elOk7hf3GDw=="))
                        .HasColumnName(sz("1hvtQTNSH28+P7JvFEIHNX3pSA=="))
                        .IsRequired();

                    // A date property with only a column type. It uses the same column-type
                    // argument as the first entity's date property, but without HasColumnName the
                    // column name follows the property name.
                    b.Property<DateTime>(sz("GwF6zVb2r6SFSwERb29+"))
                        .HasColumnType(sz("kglI86lwRM8PshKd5mA="));

                    // A non-nullable bool flag. It uses the same column-type argument as the first
                    // entity's flag, so both tables store their flag in the same kind of column.
                    b.Property<bool>(sz("Bss3IbuoAAWUp7y0B895XQ=="))
                        .HasColumnType(sz("kglI86lwRM+XDmAm"));

                    // The primary key is the identity Id property declared at the start of this
                    // entity, named by the same sz argument used there.
                    b.HasKey(sz("pR1SQPBQpfikNnkqb3xeeA=="));

                    b.ToTable(sz("PR+SXIGNkoq6Cm30QgOZ0B9i/nXMNm7b5UOj8C1woAuw"), sz("SCHEMA_PLACEHOLDER"));
#pragma warning restore CS0618 // 變數或屬性已淘汰
                });
    }
}
