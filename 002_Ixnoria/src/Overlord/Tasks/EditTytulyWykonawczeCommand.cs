namespace Ixnoria.Overlord.Tasks
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;

    using Abstractions;

    using JetBrains.Annotations;

    using Overlord.Core.Processor;

    using Ixnoria.Common.Shared.Abstractions.TheOverlord;

    using Void = global::Ixnoria.Void;

    /// <summary>
    /// Komenda edycji tytułów wykonawczych.
    /// </summary>
    public sealed class EditTytulyWykonawczeCommand : IOverlordTask<Void>
    {
        /// <summary>
        /// Tworzy instancję komendy <see cref="EditTytulyWykonawczeCommand"/>.
        /// </summary>
        /// <param name="modifiedTytulyToPersist">Zmodyfikowane w ten sposób tytuły wykonawcze, które mają być utrwalone w bazie danych.</param>
        /// <param name="modifiedPropertySelectors">Wyrażenia definiujące <i>selektory właściwości</i> tytułów wykonawczych - FAKTYCZNIE zmodyfikowanych przez użytkownika.</param>
        public EditTytulyWykonawczeCommand(IEnumerable<ITytulWykonawczy> modifiedTytulyToPersist, IEnumerable<Expression<Func<ITytulWykonawczy, Object>>> modifiedPropertySelectors)
        {
            // The property selectors limit which properties of the titles count as changed by the
            // user.
            this.ModifiedTytulyToPersist = modifiedTytulyToPersist.ToArraySafe();
            this.ModifiedPropertySelectors = modifiedPropertySelectors.ToArraySafe();
        }

        /// <summary>
        /// Tworzy instancję komendy <see cref="EditTytulyWykonawczeCommand"/>.
        /// </summary>
        /// <param name="modifiedTytulyToPersist">Zmodyfikowane w ten sposób tytuły wykonawcze, które mają być utrwalone w bazie danych.</param>
        public EditTytulyWykonawczeCommand(IEnumerable<ITytulWykonawczy> modifiedTytulyToPersist)
        {
            // With this overload ModifiedPropertySelectors is null rather than empty, so handlers
            // must check for null before reading the selectors.
            this.ModifiedTytulyToPersist = modifiedTytulyToPersist.ToArraySafe();
            this.ModifiedPropertySelectors = null!;
        }

        /// <summary>
        /// Zmodyfikowane w ten sposób tytuły wykonawcze, które mają być utrwalone w bazie danych.
        /// </summary>
        [NotNull]
        public ITytulWykonawczy[] ModifiedTytulyToPersist { get; }

        /// <summary>
        /// Wyrażenia definiujące <i>selektory właściwości</i> tytułów wykonawczych - FAKTYCZNIE zmodyfikowanych przez użytkownika.
        /// </summary>
        public IEnumerable<Expression<Func<ITytulWykonawczy, Object>>>? ModifiedPropertySelectors { get; }
    }
}
