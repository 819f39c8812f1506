// Imported by a using directive in the controls assembly; nothing is taken from it and it holds
// no types.
namespace Connected.Shared.Utils.Invalidators
{
}
