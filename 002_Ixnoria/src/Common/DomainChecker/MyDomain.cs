/*
 * Decides whether the machine belongs to a domain named IXNORIA or one of its subdomains. The name
 * comes from Active Directory first and, if that throws, from the IP properties. When both fail,
 * the name stays null and both exceptions are wrapped and logged, so the check returns false. The
 * non-safe variant rethrows that wrapped exception.
 */
using System;
using System.Net.NetworkInformation;
using System.DirectoryServices.ActiveDirectory;
using Ixnoria.Common.Log;

namespace Common.DomainChecker;

public static class MyDomain
{
	private static readonly string IXNORIA_SUFFIX = "IXNORIA";
	
	public static bool CheckIfIxnoriaDomain()
	{
		var currentDomain = GetMyDomainName();
		
		return CheckDomain(currentDomain);
	}
	
	public static bool CheckIfIxnoriaDomainSafe(out AggregateException ex)
	{
		string currentDomain = GetMyDomainNameSafe(out ex);
		
		return CheckDomain(currentDomain);
	}

	public static string GetMyDomainName()
	{
		var domainNameText = GetMyDomainNameSafe(out var ex);
		if(ex != null)
			throw ex;
		
		return domainNameText;
	}
	
	public static string GetMyDomainNameSafe(out AggregateException ex)
	{
		string domainNameText = null;
		ex = null;
		
		try
		{
			domainNameText = Domain.GetComputerDomain().Name ?? string.Empty;
		}
		catch (Exception e1)
		{
			try
			{
				// Fallback for machines where the Active Directory lookup throws.
				domainNameText = IPGlobalProperties.GetIPGlobalProperties().DomainName ?? string.Empty;
			}
			catch (Exception e2)
			{
				ex = new AggregateException(new []{ e1, e2 });
				ActiveLogger.Instance.LogWarning("Exception while checking if current domain is Ixnoria domain", ex);
			}
		}

		// Null only when both lookups threw, and CheckDomain treats null as no match.
		return domainNameText;
	}

	/// <summary>
	/// Case-insensitive match of the name or its last label against the suffix: "ixnoria" and
	/// "corp.ixnoria" both return true.
	/// </summary>
	private static bool CheckDomain(string currentDomain)
	{
		var result = currentDomain != null
			&& (string.Equals(currentDomain, IXNORIA_SUFFIX, StringComparison.OrdinalIgnoreCase)
				|| currentDomain.EndsWith("." + IXNORIA_SUFFIX, StringComparison.OrdinalIgnoreCase)); 
		return result;
	}
}
