/*
 * Holds one location, made of an ESkrotLokacji value and five string parts, as a serializable
 * IAddress. It can be filled property by property or copied from any other IAddress
 * implementation.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Domain.Abstractions.LicenseServer.Organizations;
using System;

namespace Ixnoria.WebServers.Models.LicenseServer.OrganizationModels;

[Serializable]
public class Address : IAddress
{
    public Address() : base()
    {

    }
    /// <summary>
    /// Copies all six IAddress members one by one, so a null argument throws NullReferenceException
    /// on the first read.
    /// </summary>
    public Address(IAddress address) : base()
    {
        this.SkrotLokacji = address.SkrotLokacji;
        this.Ulica = address.Ulica;
        this.KodPocztowy = address.KodPocztowy;
        this.Miejscowosc = address.Miejscowosc;
        this.NrDomu = address.NrDomu;
        this.NrLokalu = address.NrLokalu;
    }

    public ESkrotLokacji SkrotLokacji { get; set; }
    public string Ulica { get; set; }
    public string KodPocztowy { get; set; }
    public string Miejscowosc { get; set; }
    public string NrDomu { get; set; }
    public string NrLokalu { get; set; }
}
