// Namespace S: first-commit window files import it but use none of its names; a using directive
// needs the namespace to hold a type.
namespace S
{
    static class Namespace
    {
    }
}
