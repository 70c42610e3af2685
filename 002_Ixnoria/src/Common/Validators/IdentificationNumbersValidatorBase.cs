/*
 * Shared helpers for checksum validators: conversion of a character to its digit and a weighted
 * sum over the leading digits of a number.
 */
using Ixnoria.Common.Validators.Interfaces;

namespace Ixnoria.Common.Validators
{
    public abstract class IdentificationNumbersValidatorBase : ValidatorBase, IValidator
    {
        protected int ConvertCharToInt(char c)
        {
            // char.GetNumericValue returns -1 for a non-numeric character, so such a character
            // counts as -1.
            int value = (int)char.GetNumericValue(c);
            return value;
        }


        /// <summary>
        /// Reads as many characters as the table has weights, so number must be at least that long;
        /// weights {6, 5} on "12" give 6*1 + 5*2 = 16.
        /// </summary>
        protected int CalculateSuma(int[] weightTable, string number)
        {
            int suma = 0;
            for (int i = 0; i < weightTable.Length; i++)
            {
                suma += weightTable[i] * ConvertCharToInt(number[i]);
            }
            return suma;
        }
    }
}
