/*
 * Empty abstract base shared by both kinds of executory title, which gives them a common
 * OgnivoEntity type.
 */
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.TytulyWykonawcze;

public abstract class TytulWykonawczyBase : OgnivoEntity;
