/*
 * Builds an identity validation exception from four command-line arguments, throws it, and prints
 * its type, code and message, or the refusal message.
 */
using System;
using ChecksumValidation;
using ChecksumValidation.IdentityValidation;

if (args.Length < 4)
{
    Console.WriteLine("usage: Example <code> <message> <identityType> <identityId>");
    return;
}
try
{
    throw new IdentityValidationException(args[0], args[1], args[2], args[3]);
}
catch (ChecksumException ex)
{
    Console.WriteLine($"{ex.GetType().Name} {ex.Code}: {ex.Message}");
}
catch (NullReferenceException ex)
{
    Console.WriteLine(ex.Message);
}
