using UnityEngine;
namespace game {
}
