// Named by the scripts' using directives; it holds nothing that they use.
namespace Assets._GameScript.Scripts.Tools
{
}
