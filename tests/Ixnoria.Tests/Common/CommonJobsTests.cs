/*
 * Checks shared library pieces that need no outside server, one behaviour per test: configuration
 * cloning, AES and 7-Zip packing, the log certificate check, log file naming, temp-directory
 * hand-over, the identifier and contact validators, the home-grown dependency container and
 * manager, the shared-behaviour installers and the job scheduler. The class holds no state. The
 * nested Job, Counter, SpecialCounter, Cycle, Manager and CounterUser types serve only as inputs
 * to the container, manager and scheduler tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Configuration.Helpers;
using Ixnoria.Common.Configuration.MailSettings;
using Ixnoria.Common.IoC.EntryPoint;
using Ixnoria.Common.Log;
using Ixnoria.Common.Log.Encryption;
using Ixnoria.Common.Log.Suppliers;
using Ixnoria.Common.Log.Ixnoria;
using Ixnoria.Common.Serialization;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Common.Shared.Behaviours.Initialization;
using Ixnoria.Common.Shared.Behaviours.Observer.Broadasting.GlobalImplementation.Abstraction;
using Ixnoria.Common.Validators;
using Ixnoria.Utils.CrossprocessCommunication;
using Ixnoria.Utils.Encryption;
using Ixnoria.Utils.Scheduling;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Ixnoria.Tests.Common
{
	public class CommonJobsTests : ILoggable
	{
		[Fact]
		public void ConfigurationIsClonedDeepAndItsEncryptedElementsAreFound()
		{
			var config = new MailConfiguration(new POPSettings(), new SMTPSettings { Server = "127.0.0.1", Username = "kancelaria" }, new IMAPSettings());
			var clone = config.Clone<MailConfiguration>();
			// The original's server must stay unchanged, which holds only if Clone copies the
			// nested settings objects and not just the references to them.
			clone.SMTPSettings.Server = "changed";
			Assert.Equal("127.0.0.1", config.SMTPSettings.Server);
			Assert.Equal("kancelaria", clone.SMTPSettings.Username);

			// Each entry names a declaring type and a property name, and the password of
			// CredentialsConfiguration must be among them.
			var encrypted = ConfigurationHelpers.GetEncryptedElementNames().ToArray();
			Assert.Contains(encrypted, x => x.ParentType == typeof(CredentialsConfiguration) && x.ElementName == "Password");
		}

		[Fact]
		public void AesEncryptionNeedsTheSameKey()
		{
			var encrypted = AesEncryptor.Default.Encrypt("hasło", "klucz");
			Assert.NotEqual("hasło", encrypted);
			Assert.Equal("hasło", AesEncryptor.Default.Decrypt(encrypted, "klucz"));
			// A wrong key only has to make Decrypt throw; no particular exception type is
			// required.
			Assert.ThrowsAny<Exception>(() => AesEncryptor.Default.Decrypt(encrypted, "inny"));

			var serialized = AesJsonSerializer.Default.SerializeAndEncrypt(new[] { 1, 2, 3 });
			Assert.Equal(new[] { 1, 2, 3 }, AesJsonSerializer.Default.DecryptAndDeserialize<int[]>(serialized));
		}

		[Fact]
		public void LogCertificateIsRefusedWhenItDoesNotMatchItsControlTable()
		{
			using var rsa = RSA.Create(2048);
			using var certificate = new CertificateRequest("CN=Ixnoria log", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
				.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));
			var raw = certificate.RawData;
			// Both control strings are built from the certificate's own bytes, with one entry
			// altered in each. Here the value expected at index 5 is raised by one, wrapping
			// through % 256, so a byte of 255 gives 0 and still differs.
			Assert.False(new IxnoriaLogCertificate(certificate, $"5,{(raw[5] + 1) % 256},{raw[9]},9,{raw.Length},0").IsValid());
			// Here every entry matches except the length, which is one more than RawData's length.
			Assert.False(new IxnoriaLogCertificate(certificate, $"5,{raw[5]},{raw[9]},9,{raw.Length + 1},0").IsValid());
		}

		[Fact]
		public void LogFileOfATakenNameIsSplitIntoNumberedParts()
		{
			// An N-format GUID gives a folder name no other run shares, and the finally block
			// removes it with everything written inside.
			var directory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ixnoria-parts-" + Guid.NewGuid().ToString("N"))).FullName;
			try
			{
				var supplier = new DateTimeFilePathSupplier(".txt", directory, DateTimeFilePathSupplier.DEFAULT_DATETIME_FORMAT);
				// Each path is written before the next call, so every call after the first finds
				// its name taken.
				var paths = Enumerable.Range(0, 3).Select(_ => { var path = supplier.GetFilePath(); File.WriteAllText(path, "log"); return Path.GetFileName(path); }).ToArray();
				var day = supplier.DateTimeString;
				Assert.Equal(new[] { day + "_part.txt", day + "_part2_part.txt", day + "_part3_part.txt" }, paths);
				// None of the returned paths has the part1 name, yet that file exists afterwards,
				// so the supplier itself produces it once a second part is asked for.
				Assert.True(File.Exists(Path.Combine(directory, day + "_part1_part.txt")));
				// A folder that isn't made yet holds no parts; the writer makes it when it opens the file.
				var newFolder = Path.Combine(directory, "nowy");
				Assert.Equal(Path.Combine(newFolder, day + "_part.txt"), new DateTimeFilePathSupplier(".txt", newFolder).GetFilePath());
			}
			finally
			{
				Directory.Delete(directory, true);
			}
		}

		[Fact]
		public void SevenZipSerializatorNeedsThePasswordItPackedWith()
		{
			// The installation ships 7-Zip's native libraries beside the program; the SevenZipSharp stand-in needs none of them.
			foreach (var library in new[] { "7z_x64.dll", "7z_x86.dll" })
				File.WriteAllBytes(Path.Combine(Ixnoria.Utils.MyPath.Instance.AppParentPathString, library), Array.Empty<byte>());

			// The same password packs and unpacks, and a different password must make unpacking
			// throw.
			var packed = SevenZipSerializator.Default.SerializeAndCompress(new[] { "zażółć", "gęślą" }, "dane.json", "hasło");
			Assert.Equal(new[] { "zażółć", "gęślą" }, SevenZipSerializator.Default.DecompressAndDeserialize<string[]>(packed, "hasło"));
			Assert.ThrowsAny<Exception>(() => SevenZipSerializator.Default.DecompressAndDeserialize<string[]>(packed, "inne"));
		}

		[Fact]
		public void TempDirCommunicationHandsDataOverUntilTheHandleIsDisposed()
		{
			var id = Guid.NewGuid();
			// The handle is held only while the read runs; once it is disposed, the non-generic
			// ReadFile gives null.
			using (TempDirCommunication.CreateFile(new[] { "token" }, id))
				Assert.Equal(new[] { "token" }, TempDirCommunication.ReadFile<string[]>(id));
			Assert.Null(TempDirCommunication.ReadFile(id));

			// A holder that dies without releasing the lock leaves it abandoned; the next caller takes it over.
			var abandoned = Guid.NewGuid();
			var holder = new System.Threading.Thread(() => new System.Threading.Mutex(false, abandoned.ToString()).WaitOne());
			holder.Start();
			// Join waits until the holding thread has ended, so the mutex is already abandoned,
			// not merely busy, when CreateFile asks for it.
			holder.Join();
			using (TempDirCommunication.CreateFile(new[] { "token" }, abandoned))
				Assert.Equal(new[] { "token" }, TempDirCommunication.ReadFile<string[]>(abandoned));
		}

		/// <summary>
		/// Each failing PESEL, NIP and REGON case differs from a passing one only in its last
		/// digit. For the first PESEL, the digits times the repeating weights 1, 3, 7, 9 sum to
		/// 101, and 10 minus 1 gives 9, its last digit. The 14-digit REGON extends the valid
		/// nine-digit one. The KRS number passes with all ten digits, leading zeros included, and
		/// fails when they are left off.
		/// </summary>
		[Theory]
		[InlineData(EIdentifierType.Pesel, "44051401359", true)]
		[InlineData(EIdentifierType.Pesel, "44051401358", false)]
		[InlineData(EIdentifierType.Nip, "5260250274", true)]
		[InlineData(EIdentifierType.Nip, "5260250275", false)]
		[InlineData(EIdentifierType.Regon, "123456785", true)]
		[InlineData(EIdentifierType.Regon, "123456786", false)]
		[InlineData(EIdentifierType.Regon, "12345678512347", true)]
		[InlineData(EIdentifierType.Krs, "0000012345", true)]
		[InlineData(EIdentifierType.Krs, "12345", false)]
		public void IdentifiersAreValidatedByTheirChecksums(EIdentifierType type, string number, bool expected)
			=> Assert.Equal(expected, IdentifiersValidator.Validate(type, number));

		[Fact]
		public void AccountPhoneAndPostalCodeRules()
		{
			Assert.True(new NumerRachunkuValidator().Validate("PL61 1090 1014 0000 0712 1981 2874"));
			// The failing number both drops the PL prefix and changes the last digit.
			Assert.False(new NumerRachunkuValidator().Validate("61 1090 1014 0000 0712 1981 2875"));

			// Validate returns a result object that carries both validity and the number's type.
			var mobile = new NumerTelefonuValidator().Validate("+48 601 234 567");
			Assert.True(mobile.IsValid);
			Assert.Equal(ETypNumeruTelefonu.Komorkowy, mobile.TypNumeru);
			Assert.Equal(ETypNumeruTelefonu.Stacjonarny, new NumerTelefonuValidator().Validate("22 123 45 67").TypNumeru);
			Assert.False(new NumerTelefonuValidator().Validate("12 34").IsValid);
			// Digits before the nine are taken only for the Polish code.
			Assert.False(new NumerTelefonuValidator().Validate("+49 601 234 567").IsValid);

			// Five bare digits come back with a hyphen after the second digit.
			Assert.Equal("00-950", new KodPocztowyValidator().ValidateKodPocztowy("00950").KodPocztowy);
			var wrong = new KodPocztowyValidator().ValidateKodPocztowy("00-95");
			// A malformed code comes back as given, with IsValid set to false.
			Assert.Equal(("00-95", false), (wrong.KodPocztowy, wrong.IsValid));
		}

		[Fact]
		public void EmailAddressRules()
		{
			// Quoted local parts with spaces and bracketed IP domains pass, while doubled dots and
			// a dot just before the @ are refused.
			Assert.True(EmailAddressValidator.Validate("kancelaria@komornik.waw.pl"));
			Assert.True(EmailAddressValidator.Validate("\"jan kowalski\"@komornik.pl"));
			Assert.True(EmailAddressValidator.Validate("jan@[127.0.0.1]"));
			Assert.False(EmailAddressValidator.Validate("jan..kowalski@komornik.pl"));
			Assert.False(EmailAddressValidator.Validate("jan.@komornik.pl"));
		}

		[Fact]
		public void IocContainerKeepsSingletonsAndMakesNewInstancesPerDependency()
		{
			// Counter is one shared instance, and CounterUser is built anew on each Resolve, with
			// that Counter passed to its constructor.
			var container = DependencyContainerBuilder.Create()
				.RegisterSingleton<Counter>()
				.RegisterInstancePerDependency<CounterUser>()
				.Build();

			var first = container.Resolve<CounterUser>();
			var second = container.Resolve<CounterUser>();
			Assert.NotSame(first, second);
			Assert.Same(first.Counter, second.Counter);
		}

		[Fact]
		public void IocContainerRefusesWhatItCannotBuild()
		{
			// Stream is abstract and can't be constructed, and the builder throws at registration,
			// before Build is reached.
			Assert.Throws<InvalidOperationException>(() => DependencyContainerBuilder.Create().RegisterSingleton<Stream>());

			// With the function given for Counter returning false, resolving CounterUser, which
			// needs a Counter, throws. Cycle needs a Cycle to be built, and that loop is also
			// refused with ArgumentException.
			var container = DependencyContainerBuilder.Create()
				.RegisterSingleton<Counter>(() => false)
				.RegisterInstancePerDependency<CounterUser>()
				.RegisterInstancePerDependency<Cycle>()
				.Build();
			Assert.Throws<ArgumentException>(() => container.Resolve<CounterUser>());
			Assert.Throws<ArgumentException>(() => container.Resolve<Cycle>());
		}

		[Fact]
		public void DependencyManagerOverrideWinsOverTheModulesDefault()
		{
			var manager = new Manager();
			// Manager registers its defaults in ConfigureDefaultDependencies. The override is made
			// before the first GetInstance and puts SpecialCounter into CounterUser's constructor.
			manager.OverrideSingleton<Counter, SpecialCounter>();
			Assert.IsType<SpecialCounter>(manager.GetInstance<CounterUser>().Counter);
		}

		[Fact]
		public void SharedBehavioursInstallersResolve()
		{
			using var provider = new ServiceCollection()
				.AddIxnoriaCommonSharedBehaviours()
				.AddIxnoriaCommonSharedBehavioursInitializableSingletons()
				.BuildServiceProvider();

			Assert.NotNull(provider.GetRequiredService<IStateControllerProvider>());
			Assert.NotNull(provider.GetRequiredService<Initializer>());
			var received = 0;
			var global = provider.GetRequiredService<IGlobalBroadcastingService>();
			// The subscriber counts deliveries. Broadcast is reached through the controller
			// interface that the global service also implements, here with a null payload.
			global.Subscribe(_ => received++);
			((Ixnoria.Common.Shared.Behaviours.Abstraction.Observer.Broadasting.IBroadcastingController<IGlobalPublishingBroadcastingPayload>)global).Broadcast(null);
			// This is checked as soon as Broadcast returns, so delivery happens within that call,
			// once for the one subscriber.
			Assert.Equal(1, received);
		}

		[Fact]
		public async Task JobManagerRunsADueJobThatMayStartAndForgetsItWhenItAsks()
		{
			var ran = 0;
			// The two increments let ran tell which job ran: 1 means only once ran, 11 means both
			// did.
			var once = new Job { Type = EJobType.AutomaticDebtorCheck, ShouldForget = true, CanStart = () => true, Action = () => { ran++; return Task.CompletedTask; } };
			var held = new Job { Type = EJobType.YesterdayReportClose, ShouldForget = true, CanStart = () => false, Action = () => { ran += 10; return Task.CompletedTask; } };
			using var manager = new JobManager();
			// AddJob returns ids that count up from 1 in the order the jobs are added.
			Assert.Equal(1, manager.AddJob(once));
			Assert.Equal(2, manager.AddJob(held));
			// A due job with nothing to run is dropped.
			Assert.Equal(3, manager.AddJob(new Job { Type = EJobType.Unknown }));

			// Every job here is already due, since ScheduledTime defaults to a minute ago.
			manager.StartJobScheduler(TimeSpan.FromHours(1));
			// The held job stays due: it is only rescheduled, without running, at the end of the check.
			Assert.False(await held.Rescheduled.Task.WaitAsync(TimeSpan.FromSeconds(10)));
			// WaitAsync throws TimeoutException if held is not rescheduled within ten seconds, and
			// its false result is the wasRun flag. By then, once has run exactly once.
			Assert.Equal(1, ran);
			Assert.False(once.Rescheduled.Task.IsCompleted);
			// Only a job the manager still holds can have its time changed. once was forgotten
			// after running and the Unknown job was dropped, so only held gives true.
			Assert.False(manager.TryChangeJobScheduledTime(EJobType.AutomaticDebtorCheck, DateTime.Today));
			Assert.True(manager.TryChangeJobScheduledTime(EJobType.YesterdayReportClose, DateTime.Today.AddDays(1)));
			Assert.False(manager.TryChangeJobScheduledTime(EJobType.Unknown, DateTime.Today));
			// The manager writes the new time onto the job object itself.
			Assert.Equal(DateTime.Today.AddDays(1), held.ScheduledTime);
		}

		/// <summary>
		/// A minimal IJob whose Rescheduled source records wasRun from the first RescheduleAsync
		/// call; TrySetResult ignores later calls instead of throwing.
		/// </summary>
		private class Job : IJob
		{
			public int Id { get; set; }
			public EJobType Type { get; init; }
			public DateTime ScheduledTime { get; set; } = DateTime.Now.AddMinutes(-1);
			public bool ShouldForget { get; init; }
			public bool ShouldForgetAfterCannotStart => false;
			public Func<bool> CanStart { get; init; }
			public Func<Task> Action { get; init; }
			public TaskCompletionSource<bool> Rescheduled { get; } = new TaskCompletionSource<bool>();

			public Task RescheduleAsync(bool wasRun)
			{
				Rescheduled.TrySetResult(wasRun);
				return Task.CompletedTask;
			}
		}

		public class Counter
		{
		}

		public class SpecialCounter : Counter
		{
		}

		/// <summary>
		/// Its constructor needs an instance of its own type, so no finite chain of constructors
		/// can satisfy it.
		/// </summary>
		public class Cycle
		{
			public Cycle(Cycle next)
			{
			}
		}

		private class Manager : DependencyManagerBase
		{
			protected override void ConfigureDefaultDependencies()
			{
				AddSingleton<Counter>();
				AddInstancePerDependency<CounterUser>();
			}
		}

		public class CounterUser
		{
			public CounterUser(Counter counter) => Counter = counter;

			public Counter Counter { get; }
		}
	}
}
