/*
 * Defines a schema migration that Entity Framework Core applies through NpgsqlIxnoriaContext to a
 * PostgreSQL database. Up creates three tables in the public schema: operator qualifications,
 * operators and work stations. Each table is keyed by an integer id and stores a long descriptive
 * table comment. Up then adds secondary indexes to the operators and work stations tables. Down
 * drops the three tables again. The tables share a column pattern: a guid and a wersja_rekordu
 * uuid filled by gen_random_uuid(), two non-null entry and verification timestamps, and nullable
 * int4 id columns with no foreign key constraint.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
	/// <inheritdoc />
	[DbContext(typeof(NpgsqlIxnoriaContext))]
	[Migration("20230710104451_InitialKRZStructure")]
	public partial class InitialKRZStructure : Migration
	{
		/// <inheritdoc />
		protected override void Up(MigrationBuilder migrationBuilder)
		{

			// Creates the operator qualifications table. Unlike the other two tables, id carries
			// no value-generation annotation, so PostgreSQL gives it no default and every insert
			// must supply the id itself. Both timestamps are non-null with no default, so the
			// inserting code must also set them. The five nullable int4 id columns accept any
			// integer or null, because no foreign key ties them to another table.
			// m_identyfikator_operatora is varchar(20) and required, so PostgreSQL rejects a
			// 21-character identifier on insert and rejects a missing one as null.
			migrationBuilder.CreateTable(
				name: "cat_krz_kwalifikacje_operatorow",
				columns: table => new
				{
					guid = table.Column<Guid>(type:"uuid", rowVersion: true, nullable: false, defaultValueSql: "gen_random_uuid()"),
					id = table.Column<int>(type:"int4", nullable: false),
					m_stempel_czasowy_wprowadzenia = table.Column<DateTime>(type:"timestamp", nullable: false),
					m_stempel_czasowy_weryfikacji = table.Column<DateTime>(type:"timestamp", nullable: false),
					m_id_stanowiska = table.Column<int>(type:"int4", nullable: true),
					m_id_jednostki_przydzialu = table.Column<int>(type:"int4", nullable: true),
					m_id_operatora = table.Column<int>(type:"int4", nullable: true),
					m_id_jdn_i_stan = table.Column<int>(type:"int4", nullable: true),
					m_id_uzytkownika_wprowadzajace_lub_uprawnione = table.Column<int>(type:"int4", nullable: true),
					m_identyfikator_operatora = table.Column<string>(type:"varchar(20)", nullable: false),
					wersja_rekordu = table.Column<Guid>(type:"uuid", rowVersion: true, nullable: false, defaultValueSql: "gen_random_uuid()")

			},
				constraints: table =>
				{
					// Makes id the primary key, so PostgreSQL builds a unique index named after
					// the constraint and rejects a second row with the same id. Because the id is
					// supplied by the caller in this table, two inserts that both pass id 7 fail
					// on the second one. The comment argument is stored as the database comment on
					// the table, with its leading carriage-return/line-feed pairs kept verbatim.
					table.PrimaryKey("PK_cat_krz_kwalifikacje_operatorow", x => x.id);
			},
				comment: "\r\nSłownik kwalifikacji operatorów do obsługi urządzeń technicznych i wykonywania\r\nczynności. Słownik zawiera informacje, dokonane kwalifikacje operatorów, wprowadzone przez użytkowników z nazwaniem „biuro”. Ewidencja tego słownika zawiera, zatem przypisanie do operatora przydzielonego mu stanowiska pracy i/lub jednostki przydziału reprezentujący poszczególne firmy lub grupy operatorów. \r\nKwalifikacje operatorów wprowadzać można do systemu nie tylko z poziomu biura, ale także uprawnienia biura mogą być dowolnie nadane poprzez przypisanie do nich grupy zadań i uprawnień, jakie dany użytkownik może wykonywać. Ustalenie praw użytkownika do poszczególnych zadań i operacji odbywa się poprzez przypisanie użytkownika do grupy. Uprawnienia do poszczególnych ról ustalane są poprzez administratora systemu – tej grupie zleca (lub ogranicza) uprawnienia do operacji słownikowych i wszelkich innych mających wpływ na profil użytkownika. Z wykorzystaniem wielopoziomowej formy organizacji struktura uprawnień (zdjęcie 5),  nadanie których działa kaskadowo (hierarchicznie), a w jego wyniku również obiekty znajdujące się w dolnych poziomach uzyskują uprawnienia nadane obiektowi na górnym poziomie.\r\nNależy mieć na uwadze, że każdy pracownik → kwalifikacja (operacji) do wykonywanych czynności (możliwość wykonywania czynności) → przypisanie do stanowiska pracy (oraz jednostki przydziału).\r\nKwalifikacja przypisywana jest każdemu operatorowi firmy spedycyjnej lub grupie firm spedycyjnych\r\nprzydzielonych do danego terminalu, np. operatorowi przypisane są czynności włączenia w zestaw pociągowy wagonów z ładunkiem, ale też operatorowi przypisany jest do wykonywania czynności manewrowych, \r\nna wprowadzonym mu określone stanowisko pracy, a jego jednostka przydziału to firma, z której pochodzi.\r\nZ tego wynika, że konwencja techniczno-ruchowa pracy terminalu kolejowego przypisuje operatorowi odpowiednie kwalifikacje (http://www.kwalifikacje-zawodowe.pl/ograniczanie-dostepu-do-pracy-czynnosci-zawodowych-lub-stanowisk-pracy ) zatem podział uprawnień i przypisanie do stanowiska czynności, które operator wykonuje, przypisaniu stanowiska do jednostki przydziału.\r\nW celu poprawnego działania KRZ umożliwia dodanie kwalifikacji, również poprzez wykonywanie operacji i przypisywanie kwalifikacji bezpośrednio w drzewie ruchu pociągów. Umożliwia to wprowadzenie we właściwych pozycjach czasowych czynności manewrowych, kolejowo/drogowego przeładunku, wagonów oznaczonych niebezpieczne.\r\nStanowiskami pracy przypisanymi do operatorów z terminala będziemy nazywali takie stanowiska pracy , których czynności wykonywane są przez operatorów.\r\nKwalifikacja przydziału operatora oznacza, że dana kwalifikacja umożliwia wykonanie określonego zestawu czynności na wszystkich wypracowanych w systemie KRZ stanowiskach pracy, w danym zasięgu terminala, dla którego specyficznie wiąże się z okresem i prawami przydzielonymi danemu operatorowi. Natomiast kwalifikacja wykonywania przydziału operatora oznacza uzależnienie kwalifikacji na konkretnym stanowisku pracy w obrębie jednej jednostki przydziału i wymaga dla systemu przypisania do niej wszystkich stanowisk, na jakich operator może pracować.\r\nPrzydział taki wymaga, dodatkowo, zdefiniowania w systemie KRZ char",
				schema:"public");

			// Creates the operators table. id uses IdentityByDefaultColumn, which becomes
			// GENERATED BY DEFAULT AS IDENTITY: an insert that omits id receives the next sequence
			// value, but an explicit id is also accepted. An explicit id does not advance the
			// sequence. If rows are inserted with explicit ids 1 and 2, the next insert without an
			// id is given 1 and violates the primary key. m_jest_aktualne is a non-null bool with
			// no default, so every insert must state it. m_identyfikator is limited to 20
			// characters, like the operator identifier in the qualifications table.
			migrationBuilder.CreateTable(
				name: "cat_krz_operatorzy",
				columns: table => new
				{
					guid = table.Column<Guid>(type:"uuid", rowVersion: true, nullable: false, defaultValueSql: "gen_random_uuid()"),
					id = table.Column<int>(type:"int4", nullable: false).Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
					m_stempel_czasowy_wprowadzenia = table.Column<DateTime>(type:"timestamp", nullable: false).Annotation("Relational:ColumnType", "timestamp"),
					m_stempel_czasowy_weryfikacji = table.Column<DateTime>(type:"timestamp", nullable: false).Annotation("Relational:ColumnType", "timestamp"),
					m_jest_aktualne = table.Column<bool>(type:"bool", nullable: false),
					m_id_wprowadzajacego = table.Column<int>(type:"int4", nullable: true),
					m_id_weryfikujacego = table.Column<int>(type:"int4", nullable: true),
					m_id_uprawnionego = table.Column<int>(type:"int4", nullable: true),
					m_identyfikator = table.Column<string>(type:"varchar(20)", nullable: false),
					wersja_rekordu = table.Column<Guid>(type:"uuid", rowVersion: true, nullable: false, defaultValueSql: "gen_random_uuid()")

			},
				constraints: table =>
					{
					// Primary key on the identity column. With identity-by-default generation,
					// duplicates can only arise from explicit ids that collide with generated
					// ones, and this constraint turns such a collision into an insert error rather
					// than a second row. The table comment that follows is attached to the table
					// and can be read back from the PostgreSQL catalog; it has no effect on
					// constraints or queries.
					table.PrimaryKey("PK_cat_krz_operatorzy", x => x.id);
			},
				comment: "\r\nSłownik operatorów do obsługi urządzeń technicznych i wykonywania czynności. Słownik zawiera informacje, którzy operatorzy zostali wprowadzeni w systemie KRZ. Operatorzy to użytkowniki systemu KRZ, którzy dostali kwalifikacje do wykonywania czynności.\r\nEwidencja tego słownika zawiera, zatem przypisanie do operatora przydzielonego mu stanowiska pracy i/lub jednostki przydziału reprezentujący poszczególne firmy lub grupy operatorów. \r\nW systemie KRZ operatorzy wprowadzani są z wykorzystaniem wielopoziomowej formy organizacji struktura\r\nOperatorzy posiadają zdefiniowany zestaw uprawnień/zadań przypisany do ich roli. Ustalenie profilu użytkownika (zakresu uprawnień) odbywa się poprzez pogrupowanie użytkowników w funkcjonalne role odpowiadające realizowanym czynnościom. Do grupy ról uprawnionych do zlecania zadań należy „Biuro”. Należy mieć na uwadze, że grupa „Biuro” jest254zdefiniowana w systemie KRZ i poprzez administratora systemu tej grupie zleca (lub ogranicza) uprawnienia do operacji słownikowych, które są wykonywane wyłącznie przez podmioty zarządzające TK oraz wszelkie inne mające wpływ na działania użytkowników. Pozostałe grupy definiowane na życzenie danego terminalu w oparciu o bazę CoRailTD.  Uprawnienia do poszczególnych grup ustalane są poprzez grupę „Biuro” – tej grupie zleca się wykonywanie TR. Uprawnienia do poszczególnych ról ustalane są poprzez administratora systemu – tej grupie zleca (lub ogranicza) uprawnienia do operacji słownikowych i wszelkich innych mających wpływ na profil użytkownika. Z wykorzystaniem wielopoziomowej formy organizacji struktura uprawnień (zdjęcie 5), administrator przypisuje ww. grupy do poszczególnych ról, które działają kaskadowo (hierarchicznie), a w jego wyniku również obiekty znajdujące się w dolnych poziomach uzyskują uprawnienia nadane obiektowi na górnym poziomie.\r\nNależy mieć na uwadze, że każdy pracownik → operator (stanowisko) → rola (operacji) do wykonywanych czynności (możliwość wykonywania czynności) → firma (przynależność do jednostki przydziału), np. operatorowi w drzewie ruchu pociągów przypisane od początku mu określone, specyficzne dla firmy uprawnienia nadawania potwierdzania czasu wechowania (przyjazdu), samego przygotowania sił i środków i czynności przeładunku dla każdego wagonu, ale też operatorowi przypisany jest do wykonywania liczenia wagonów włączenia do składu oraz innych czynności manewrowych których nazwy poszczególnych czynności określone są w krajowym zestawie definicji (rolach). Z tego wynika, że konwencja techniczno-ruchowa pracy terminalu kolejowego przypisuje operatorowi wyłącznie określoną rolę zatem podział uprawnień i przypisanie do stanowiska czynności, które operator wykonuje, przypisaniu stanowiska do jednostki przydziału.\r\nNależy podkreślić, że rozwiązanie KRZ daje możliwość dodania operatorów również poprzez wykonywanie operacji i przypisywaniu operatorów bezpośrednio w drzewie ruchu pociągów, co umożliwia przypisanie danemu operatorowi wszystkich dostępnych dla niego operacji oraz dodanie do składu specyficznych wagonów, jak np. z przydziału niebezpieczne.\r\nStanowiskami pracy przypisanymi do operatorów z terminala będziemy nazywali takie stanowiska pracy , których czynności wykonywane są przez operatorów.\r\nOperator przydziału oznacza, że dany operator wykonuje określony zestaw czynności na wszystkich wypracowanych w systemie KRZ stanowiskach pracy, w danym zasięgu terminala, dla którego specyficznie wiąże się z okresem i prawami przydzielonymi danemu operatorowi. Na takie uprawnienia bezpośrednio wpływa jednostka nadzorcza, poprzez nadanie uprawnień i potwierdzanie ww. operacji, lub choćby tylko przez informację o przygotowaniu sił i środków, bez potwierdzania uprawnień – nadawany jest użytkownik bezpośrednio w drzewie ruchu pociągu, por. rozdz. 4.3.10\r\nOperator wykonywania przydziału oznacza uzależnienie konkretnego operatora z daną rolą na konkretnym stanowisku pracy w obrębie jednej jednostki przydziału i wymaga dla systemu przypisania do niej wszystkich stanowisk, na jakich dany operator może pracować.\r\nPrzydział taki wymaga, dodatkowo, zdefiniowania w systemie KRZ char",
				schema:"public");

			// Creates the work stations table with the same identity id generation as the
			// operators table. Every column after id carries a Relational:ColumnType annotation
			// equal to its declared type, so the generated column types match those of the other
			// two tables. All four timestamps are non-null with no default, so each insert must
			// provide entry, verification, assignment (m_stempel_czasowy_nadania) and removal
			// (m_stempel_czasowy_odebrania) stamps. These are timestamp without time zone, so
			// values are stored as given, with no zone conversion. m_id_typu_pracy and
			// m_id_jednostki_przydzialu are nullable plain integers with no foreign key, and
			// m_jest_aktualne must be set explicitly.
			migrationBuilder.CreateTable(
				name: "cat_krz_stanowiska_pracy",
				columns: table => new
				{
					guid = table.Column<Guid>(type:"uuid", rowVersion: true, nullable: false, defaultValueSql: "gen_random_uuid()"),
					id = table.Column<int>(type:"int4", nullable: false).Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
					m_stempel_czasowy_wprowadzenia = table.Column<DateTime>(type:"timestamp", nullable: false).Annotation("Relational:ColumnType", "timestamp"),
					m_stempel_czasowy_weryfikacji = table.Column<DateTime>(type:"timestamp", nullable: false).Annotation("Relational:ColumnType", "timestamp"),
					m_id_wprowadzajacego = table.Column<int>(type:"int4", nullable: true).Annotation("Relational:ColumnType", "int4"),
					m_id_weryfikujacego = table.Column<int>(type:"int4", nullable: true).Annotation("Relational:ColumnType", "int4"),
					m_id_uprawnionego = table.Column<int>(type:"int4", nullable: true).Annotation("Relational:ColumnType", "int4"),
					m_id_typu_pracy = table.Column<int>(type:"int4", nullable: true).Annotation("Relational:ColumnType", "int4"),
					m_id_jednostki_przydzialu = table.Column<int>(type:"int4", nullable: true).Annotation("Relational:ColumnType", "int4"),
					m_stempel_czasowy_nadania = table.Column<DateTime>(type:"timestamp", nullable: false).Annotation("Relational:ColumnType", "timestamp"),
					m_stempel_czasowy_odebrania = table.Column<DateTime>(type:"timestamp", nullable: false).Annotation("Relational:ColumnType", "timestamp"),
					m_jest_aktualne = table.Column<bool>(type:"bool", nullable: false).Annotation("Relational:ColumnType", "bool"),
					wersja_rekordu = table.Column<Guid>(type:"uuid", rowVersion: true, nullable: false, defaultValueSql: "gen_random_uuid()").Annotation("Relational:ColumnType", "uuid")
				},
				constraints: table =>
				{
					// Primary key on id for the work stations table. Its table comment uses bare
					// line-feed characters, where the two tables above use
					// carriage-return/line-feed pairs, and PostgreSQL stores each string exactly
					// as passed. These comments only document the tables, so changing their text
					// later needs another migration but affects no data.
					table.PrimaryKey("PK_cat_krz_stanowiska_pracy", x => x.id);
				},
				comment: "\n\nSłownik stanowisk pracy. Stanowiska pracy stanowią lokalizacje, na których wykonywane są czynności manewrowe lub przeładunku oraz odbywa się liczenie wagonów. Stanowiska pracy zawierają informacje, o nazwach tych stanowisk, dokonane ich wypracowanie lub zmiany przez użytkowników z nazwaniem „biuro”. \nSłownik zawiera również ewidencję przypisania do stanowisk rodzajów pracy, specyficznych dla danego terminalu. Istnieją dwa rodzaje powiązania rodzajów pracy. Jeden z nich to powiązania pomiędzy stanowiskami pracy. Drugi zaś to powiązanie stanowisk z operatorami.Powiązania te działają w obrębie zdefiniowanego zasięgu terminala, a więc można zakodować w systemie KRZ wszystkie rodzaje prac pracujące na danym stanowisku, np. Manewry rozbicia, lokomotywa lub wiata EO.\nW słowniku stanowisk pracy, określa się liczbę użytkowników pracujących jednocześnie na poszczególnych stanowiskach pracy. ( Tabela 13 – wybrane hetnonimy \nNależy mieć na uwadze, że opis wybranych hetnonimów dla działa manewrowych wykengeneruje nazwy uproszczone do 6 znaków, co powoduje identyfikację typu czynności. Zapis słownikowy, w celu pokazania nazw zajmuje powonkonwersji kolumn 8 pozycji.) \n\n\nNależy rozróżnić stanowiska, gdzie wykonywane są czynności bezpośrednio na taborze lub osobami (operatorami) od takich, na których prowadzone są wyłącznie działania biurowe (przygotowanie dokumentów przewozowych). Stanowiska, gdzie wykonywane są czynności bezpośrednio na taborze lub osobami (operatorami) mogą, lecz nie muszą, być powiązane z rodzajami pracy i jednostkami przydziału. Przypisanie to odbywa się indywidualnie i dla konkretnych operatorów (ich kwalifikacji lub przydziałów).\n\nStanowiska mogą być stacjonarne (miejscowe) lub ruchome. Spora część stanowisk pracy w terminalu to stanowiska ogólne, tzn. takie, które reprezentują pewien obszar operacyjny, na którym takie to stanowisko obejmuje z uwagi na współpracę pomiędzy użytkownikami personelu. Generalnie, opis stanowiska powinien być umieszczony w lokalizacji, gdzie ma znaleźć się pierwszy czynny operator. Dobrym przykładem takiego stanowiska jest wagon do którego przyjechała lokomotywa lub jest do niej czasowo przyczepiony i spełnia rolę stanowiska centralnego pod W. Np. w Gdańsku wszystkie operacje przy toczącej się grupie wagonów do Przykładowa Spedycja są wykonywane na stanowisku EO WZTABWSW działającym pod adresem EO GROP2, gdzie więc umieszcza się to stanowisko. W Psary to C0331 gdzie znajduje się składarka wagonów. Stosowanie zatem szerokiego spectrum stanowisk ogólnych umożliwia ustalenie przydziału stanowisk adresowych do konkretnego operatora. Takie przydzielone operatorowi stanowisko stanowiące o czynnościach wykonywanych na danym wydzielonym obszarze operacyjnym daje możliwość kontrolowania operatora bez dostępu do całości operacji wykonywanych na stanowiskach ogólnych. Definiowane jest każde stanowisko i ustalana jest zdecydowanie skrócona (umownie do 6 znaków – tabela 14) jego nazwa, np. Toru 115. W przypadku operacji manewrowych nadawania i uaktualniania stanowisk pracy, należy szczególną wagę przywiązywać do czynności stanowiąco o zdefiniowaniu działa manewrowego, gdyż to na zdefiniowaniu stanowiska zamyka się szczegółowe czynności wykonywane podanym stanowisku, które następnie można powiązać z rodzajem pracy wraz z informacją o okresie aktualności tego działa (daty  czasu nadania i odebrania).\n\nStanowiska takie jak:\n	czekanie na tor, do której to operacji używa się pierwszego rodzaju pracy tego słownika (odczekanie istnienia na tor),\n	liczenie wagonów (w rozbiciem, wyznaczaniem manewrów lub ich wykonaniem we wszelakiej postaci).\n\nNależy uwypuklić, że przypisywanie do stanowisk pracy odbywa się pod warunkiem kwalifikowania innych, nowych stanowisk pracy i rodzajów pracy do operacji manewrowych:\n\nprzypisywanie do stanowisk pracy innych, nowych stanowisk pracy i rodzajów pracy odbywa się, zatem pośrednio poprzez wprowadzone kwalifikacje operatorów (ich przydziału, np. czekania na tor lub wykonywania przydziału, np. liczenia wagonów); umożliwia to analizę wydajności terminalu w zakresie ilości i rodzaju działań aktualnie wykonywanych na stanowiskach pracy.\n\nprzypisywanie do stanowisk pracy odbywa się poprzez wykonywanie operacji i przypisywania odpowiednich rodzajów pracy do określonego stanowiska bezpośrednio w drzewie ruchu pociągu.\n\nUwaga. Http://www.kwalifikacje-zawodowe.pl/ograniczani – ale trzeba widzieć to pod kątem wykonywania czynności przez operatorów dodatkowych zleconych przez firmy spedycyjne.\n\nStanowiska te są powiązane z rodzajem pracy, w zdefiniowanym zasięgu terminala (wspólny zbiór dla powiązania z operatorem i rodzajami pracy), abyskonstruować wykonywaną przez operatorów, połączonych w przydziały do danej firmy, możliwość czynności i na jego podstawie z rolami operatorów, które oznaczają zakwalifikowanie danego personelu do wykonywania odpowiednich czynności.\n\nStanowiska (czynności przypisanych im) dzielimy na dwie podstawowe kategorie:\n	Stanowiska adresowe z jednoznaczną identyfikacją: oznaczające stanowisko manewrowe (powrót do czynności manewrowych) lub  przeładunku (potwierdzenie załadunków i wyładunków) na torze lub fragmencie (segmencie) składu pociągowego w trakcie jego formowania oraz możliwe do powiązania z uprawnieniami odnoszącymi się do firmy spedycyjnej prowadzącej prace na terminalu. Stanowiska te podlegają ewidencji w  jednym z dwóch słowników obok takich cech  jak lokalizacji geograficzne oraz kodów segmentów.  Stanowiska przyłączane do manewrów wykonywanych na stacyjnym układzie torowym lub w  zakładzie jego dwóm właścicielom, near a \"gdzie i przez kogo może być prowadzona odpowiednią czynność formowania\" tego składu. Stanowiska adresowe, identyfikowane jednoznacznie, np. dla działań manewrowych pod opcją rozbijania składów, gdzie do pociągu wpierw włączany jest wagon w nowym składzie W-kraj oraz w starym składzie W, zapisany bezpośrednio przy starym składzie W. Powiązanie takich stanowisk adresowych odbywa się poprzez poziom Biura lub bezpośrednio na drzewie generalnym, gdzie możliwe jest nadawanie zleceń czynności manewrowych przez operadzę terminalu w pierwszej fazie menadżer operacji manewrowych, a firmy spedycyjne w drugiej ich fazie – wykonywania stacji innych niż terminal), np. w podziale grupy torów dla każdej firmy z osobna lub w grupie z innymi firmami. Stanowiska ogólne, potocznie stanowiące tzw. identyfikowane wirtualnie; oznaczają możliwość pracy wielu użytkowników, którym trzeba – ze względu na wykonywanie szczegółowych czynności – przypisać tzw. stanowisko nadrzędne ze względu na dekonflikty zapisów dokonywanych w TD oraz zachowanie sekwencji działań; ogólne stanowiska są wykorzystywane w przypadku wielu użytkowników z jednej firmy, bo np. istnieje duża liczba wagonów w pobliżu lokomotywy (zwykle stanowisko EO = lokomotywa), np. Operator danej firmy wykonuje w pierwszym etapie działania manewrowe na wskazanym segmencie terminala w  flotylli operacji MO (1 100 1), wykonuje coś na wskazanym torach (mnóstwo wagonów), np. wykonuje liczenie wagonów pod stanowiskiem EO = lokomotywa, przeładuje konkretne wagony bądź potwierdza (1 150 1)opuszczenie obszaru terminala i wyjazd. stanowisko± wirtualne  Żadne inne trass, nie są wprowadzane w tej samej sekwencji raportowania. Stanowiska ogólne są przypisywane do trass,, które są naniesione w  PD (czynności terminala) bezpośrednio lub (zalecane) w kwalifikacjach operatorów. Stanowiska pracy powinny być, zatem podzielone nie tylko w aspekcie kto wykonuje działanie (jedna firma lub grupa firm), ale również w aspekcie ilu użytkowników będzie przypisanych do danego stanowiska pracy w tym samym czasie (jeden lub wielu użytkowników bez jednego nadrzędnego). Uwaga: wszystkie stanowiska wirtualne w ramach drzewa na danym segmencie muszą zostać powiązane raportowaniem w oparciu o raport dla stanowiska nadrzędnego oraz definicją opisową stanowiska w parametrach pociągu w drzewie ruchu.\n\nTak zdefiniowane, drugie stanowiska umożliwiają wyszukiwanie wszystkich operatorów pracujących kiedykolwiek dla firmy. Przez pojęcie „kiedykolwiek” rozumie się okresy wprowadzenia uprawnień do wykonywania zawodu zarówno na skutek wprowadzenia do słownika kwalifikacji operatorów, jak i stanowisk pracy (użytkowników systemu).\n\nStanowiska mogą być zróżnicowane także czasowo, tzn. istnieją takie, które aktualnie, tj. w trakcie wykonywania wpisów dyżurnych DR, pracują i takie, które doraźnie nie pracują, ale nie zostały całkiem usunięte ze słownika lub do których – czasowo – istnieje przypisanie bieżące rodzajów pracy. Słownik operatorów różni się tym od stanowisk pracy, że operatorzy pracują tak w trakcie ich aktualnych i bieżących kwalifikacji jak i przydziałów, jak i zostali przypisani do danego rodzaju pracy w okresie dalekim przeszłym.",
				schema:"public");

			// Adds a non-unique B-tree index on the operators id column. It is built in addition
			// to the unique index PostgreSQL already creates for the primary key on the same
			// column, so inserts and updates maintain both indexes. It must come after the
			// CreateTable call, because the table has to exist before an index can be created on
			// it. The name follows the column-then-table pattern used by all four indexes here.
			migrationBuilder.CreateIndex(
				name: "id_cat_krz_operatorzy",
				table: "cat_krz_operatorzy",
				column: "id");

			// Indexes the operators entry timestamp. A B-tree on this column lets PostgreSQL serve
			// range filters, such as rows entered between two instants, and ordering by entry time
			// without scanning the whole table. Because the column is non-null, every row appears
			// in the index. The verification timestamp gets no index, so filtering on it still
			// reads the table.
			migrationBuilder.CreateIndex(
				name: "m_stempel_czasowy_wprowadzenia_cat_krz_operatorzy",
				table: "cat_krz_operatorzy",
				column: "m_stempel_czasowy_wprowadzenia");

			// Adds a non-unique B-tree index on the work stations id column. Like the operators
			// index above, it sits beside the unique primary-key index on the same column. The
			// qualifications table receives no secondary indexes in this migration, so lookups
			// there rely only on its primary key.
			migrationBuilder.CreateIndex(
				name: "id_cat_krz_stanowiska_pracy",
				table: "cat_krz_stanowiska_pracy",
				column: "id");

			// Indexes the work stations assignment timestamp (m_stempel_czasowy_nadania) for range
			// and order queries on that column. The removal timestamp and the entry and
			// verification stamps of this table have no index, so a query that filters only on
			// m_stempel_czasowy_odebrania cannot use this index and falls back to a scan.
			migrationBuilder.CreateIndex(
				name: "m_stempel_czasowy_nadania_cat_krz_stanowiska_pracy",
				table: "cat_krz_stanowiska_pracy",
				column: "m_stempel_czasowy_nadania");
		}

		/// <inheritdoc />
		protected override void Down(MigrationBuilder migrationBuilder)
		{
			// Down reverses Up by dropping each table. Dropping a table in PostgreSQL also removes
			// its primary key, its indexes and its table comment, so no separate DropIndex calls
			// are needed. All rows are lost, so rolling back past this migration deletes every
			// qualification, operator and work station stored since it was applied.
			migrationBuilder.DropTable(
				name: "cat_krz_kwalifikacje_operatorow");

			// No foreign key links the operators table to the other two, so it can be dropped
			// before or after them without a dependency error. Its two secondary indexes disappear
			// together with the table.
			migrationBuilder.DropTable(
				name: "cat_krz_operatorzy");

			// Last of the three drops. Down removes exactly the three tables that Up creates, so a
			// database rolled back from here holds none of them afterwards.
			migrationBuilder.DropTable(
				name: "cat_krz_stanowiska_pracy");
		}
	}
}
