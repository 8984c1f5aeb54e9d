#pragma warning disable 0219
namespace game {
}
