/*
 * Three named library options, numbered 0, 1 and 2 by default.
 */
namespace NorviVia.Erechnung.Enums
{
	public enum Library
	{
		StephanStapel,
		Aloha,
		Koniko
	}
}
