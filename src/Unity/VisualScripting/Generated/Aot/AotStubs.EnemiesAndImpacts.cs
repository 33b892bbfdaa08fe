/*
 * Keeps the UnityEngine.Object equality, inequality and bool-conversion operators referenced from
 * code, along with the StaticFunctionInvoker generic types that wrap them, so code stripping does
 * not remove them and they exist on ahead-of-time platforms. Each public static method is named by
 * a prefix and repeats one of three bodies. The body applies an operator to null locals, builds a
 * StaticFunctionInvoker over the matching signature, and makes two Invoke calls of different
 * arity. Every prefix uses UnityEngine.Object in its type arguments, so the same few
 * instantiations recur throughout. No method reads or writes shared state, and none depends on
 * another method or on call order.
 */
using UnityEngine;
using UnityEngine.UI;
using Unity.VisualScripting.FullSerializer;
using Unity.VisualScripting.FullSerializer.Internal;
using Unity.VisualScripting;
using String = System.String;
using Object = UnityEngine.Object;
using Scene = UnityEngine.SceneManagement.Scene;
using IEnumerable = System.Collections.IEnumerable;
using IEnumerator = System.Collections.IEnumerator;
using RectTransform = UnityEngine.RectTransform;
using Task = System.Threading.Tasks.Task;
#pragma warning disable 108, 219
namespace Unity.VisualScripting.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Preserve tells Unity's managed code stripping to keep this method, and with it the
		/// operator and the generic invoker type its body refers to. Without the attribute the
		/// whole stub could be removed, and those references would go with it.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ConsumablesLinks_op_Equality()
		{
			// Both operands are null, so the stub needs no live object. Under Unity's equality
			// rules two nulls compare equal, so r0 is true.
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			// The result goes into an unused local so the == call stays in the body as a real use
			// of the operator. The unused-variable warning this causes is one of the two silenced
			// at the top of the file.
			var r0 = o1 == o2;

			// The type arguments mirror the operator's signature: two UnityEngine.Object
			// parameters followed by the bool result. A different order or type would name another
			// generic instantiation and leave this one unreferenced.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// The target is null because the operator is static and has no instance. The operands
			// follow in declaration order, left then right.
			s0.Invoke(null, o1, o2);
			// This one-argument call reaches a different Invoke signature from the line above, so
			// both call shapes of this instantiation are referenced.
			s0.Invoke(null);
		}
		/// <summary>
		/// Same shape as the equality stub but for !=. With the same two null locals, r0 is false,
		/// the negation of the equality result.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ConsumablesLinks_op_Inequality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 != o2;

			// Inequality has the same signature as equality, so this is the same invoker
			// instantiation as in the method above.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Covers UnityEngine.Object's implicit bool conversion, which takes one operand, so its
		/// invoker has one parameter type instead of two.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Creature_enemy_op_Implicit()
		{
			UnityEngine.Object o1 = null;
			// The cast is written out so the conversion operator is really applied and r0 is typed
			// bool; with var alone, r0 would just hold the Object. A null operand gives false, the
			// same answer Unity gives for a destroyed object.
			var r0 = (bool)o1;

			// Two type arguments here: the single UnityEngine.Object parameter, then the bool
			// result.
			StaticFunctionInvoker<UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// One operand follows the null target, matching the single parameter type.
			s0.Invoke(null, o1);
			s0.Invoke(null);
		}
		/// <summary>
		/// The locals are typed UnityEngine.Object rather than any type the prefix suggests, so
		/// overload resolution binds the operator declared on UnityEngine.Object itself.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Creature_enemy_op_Equality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 == o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Unity's != on UnityEngine.Object is the negation of its ==, so this stub and the one
		/// above always produce opposite r0 values for the same pair.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Creature_enemy_op_Inequality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 != o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Most prefixes carry an implicit, an equality and an inequality stub; the first prefix
		/// has no implicit one. No body depends on its prefix, so a new prefix needs only copies
		/// with the name changed.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void EnemiesEntity_op_Implicit()
		{
			UnityEngine.Object o1 = null;
			var r0 = (bool)o1;

			// The invoker is a local built and used inside this method. Nothing is stored in a
			// field, so no state carries between stubs.
			StaticFunctionInvoker<UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1);
			s0.Invoke(null);
		}
		/// <summary>
		/// Swapping o1 and o2 would change nothing here, since both are null and == is symmetric.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void EnemiesEntity_op_Equality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 == o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Inequality for this prefix, repeating the two-parameter instantiation already named by
		/// earlier stubs.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void EnemiesEntity_op_Inequality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 != o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Conversion stub for this prefix, naming the same one-parameter invoker as every other
		/// implicit stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Enemy_op_Implicit()
		{
			UnityEngine.Object o1 = null;
			// With a null operand the conversion returns false, so r0 here is false.
			var r0 = (bool)o1;

			StaticFunctionInvoker<UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1);
			s0.Invoke(null);
		}
		/// <summary>
		/// Equality for this prefix; r0 is true because both locals are null.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Enemy_op_Equality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 == o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Inequality for this prefix; r0 is false for the same null pair.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Enemy_op_Inequality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 != o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Conversion stub; only the UnityEngine.Object-to-bool operator is referenced, whatever
		/// the prefix.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ImpactOfEnemy_op_Implicit()
		{
			UnityEngine.Object o1 = null;
			var r0 = (bool)o1;

			// As in each stub, s0 is built fresh per call and not shared with any other method.
			StaticFunctionInvoker<UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1);
			s0.Invoke(null);
		}
		/// <summary>
		/// Equality stub; the operands are passed positionally to Invoke, so their order must match
		/// the type arguments.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ImpactOfEnemy_op_Equality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 == o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// The two-argument call supplies null for the static target, then o1 and o2.
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Inequality stub, the negated counterpart of the equality stub just above.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ImpactOfEnemy_op_Inequality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 != o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Conversion stub for this prefix; r0 is false because the operand is null.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void AdditionalArmor_op_Implicit()
		{
			// Only one local is needed because the conversion takes a single operand.
			UnityEngine.Object o1 = null;
			var r0 = (bool)o1;

			StaticFunctionInvoker<UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1);
			s0.Invoke(null);
		}
		/// <summary>
		/// Equality stub; its two-parameter invoker is the one shared by every equality and
		/// inequality stub in this class.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void AdditionalArmor_op_Equality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 == o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Inequality stub; with both operands null, r0 is false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void AdditionalArmor_op_Inequality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 != o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Conversion stub; the null operand makes r0 false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void AnimalRage_op_Implicit()
		{
			UnityEngine.Object o1 = null;
			// Declaring the operand as UnityEngine.Object makes the cast bind to the conversion
			// defined on that type.
			var r0 = (bool)o1;

			StaticFunctionInvoker<UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1);
			s0.Invoke(null);
		}
		/// <summary>
		/// Equality stub; two null operands compare equal, giving true.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void AnimalRage_op_Equality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 == o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Inequality stub; false here, the negation of the equality result above.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void AnimalRage_op_Inequality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 != o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Conversion stub for this prefix, with the same shape as the other implicit stubs.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ArmorStrike_op_Implicit()
		{
			UnityEngine.Object o1 = null;
			var r0 = (bool)o1;

			StaticFunctionInvoker<UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1);
			s0.Invoke(null);
		}
		/// <summary>
		/// Equality stub for this prefix; r0 is true.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ArmorStrike_op_Equality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 == o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Inequality stub for this prefix; r0 is false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ArmorStrike_op_Inequality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 != o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Conversion stub; the one-parameter invoker again pairs UnityEngine.Object with bool.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void CombatRise_op_Implicit()
		{
			UnityEngine.Object o1 = null;
			var r0 = (bool)o1;

			StaticFunctionInvoker<UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1);
			s0.Invoke(null);
		}
		/// <summary>
		/// Equality stub; a change to the invoker's type arguments here would stop matching the
		/// operator's signature.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void CombatRise_op_Equality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 == o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Inequality stub; it uses the same parameter types as equality, so it needs no new
		/// instantiation.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void CombatRise_op_Inequality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 != o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Conversion stub for this prefix; r0 is false for a null operand.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Exhalation_op_Implicit()
		{
			UnityEngine.Object o1 = null;
			var r0 = (bool)o1;

			StaticFunctionInvoker<UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1);
			s0.Invoke(null);
		}
		/// <summary>
		/// Equality stub; both operands are null, so r0 is true.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Exhalation_op_Equality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 == o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Inequality stub; r0 is false for the null pair.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Exhalation_op_Inequality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 != o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Conversion stub; the explicit cast is what makes the operator call appear in the body.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void LackOfArmor_op_Implicit()
		{
			UnityEngine.Object o1 = null;
			var r0 = (bool)o1;

			StaticFunctionInvoker<UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1);
			s0.Invoke(null);
		}
		/// <summary>
		/// Equality stub for this prefix, with the same body as the others.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void LackOfArmor_op_Equality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 == o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Inequality stub for this prefix, the negation of the equality result.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void LackOfArmor_op_Inequality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 != o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Conversion stub; a destroyed object and null both convert to false under Unity's rules.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void LastChance_op_Implicit()
		{
			UnityEngine.Object o1 = null;
			var r0 = (bool)o1;

			StaticFunctionInvoker<UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1);
			s0.Invoke(null);
		}
		/// <summary>
		/// Equality stub; Unity's == also treats a destroyed object as equal to null.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void LastChance_op_Equality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 == o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Inequality stub; a destroyed object compared with null gives false here too.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void LastChance_op_Inequality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 != o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Conversion stub for this prefix.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void OverallDurability_op_Implicit()
		{
			UnityEngine.Object o1 = null;
			var r0 = (bool)o1;

			StaticFunctionInvoker<UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1);
			s0.Invoke(null);
		}
		/// <summary>
		/// Equality stub; r0 is true.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void OverallDurability_op_Equality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 == o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Inequality stub; r0 is false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void OverallDurability_op_Inequality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 != o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Conversion stub; the second Invoke call passes only the target, with no operand.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void RandomGain_op_Implicit()
		{
			UnityEngine.Object o1 = null;
			var r0 = (bool)o1;

			StaticFunctionInvoker<UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1);
			s0.Invoke(null);
		}
		/// <summary>
		/// Equality stub; the first Invoke call passes the target followed by both operands.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void RandomGain_op_Equality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 == o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Inequality stub, with the same two Invoke shapes as equality.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void RandomGain_op_Inequality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 != o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Conversion stub for this prefix; r0 is false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void RemovalOfAttenuations_op_Implicit()
		{
			UnityEngine.Object o1 = null;
			var r0 = (bool)o1;

			StaticFunctionInvoker<UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1);
			s0.Invoke(null);
		}
		/// <summary>
		/// Equality stub for this prefix; r0 is true.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void RemovalOfAttenuations_op_Equality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 == o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Inequality stub for this prefix; r0 is false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void RemovalOfAttenuations_op_Inequality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 != o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Conversion stub; there is no second operand, so only o1 is declared.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void StrengtheningTheAttack_op_Implicit()
		{
			UnityEngine.Object o1 = null;
			var r0 = (bool)o1;

			StaticFunctionInvoker<UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1);
			s0.Invoke(null);
		}
		/// <summary>
		/// Equality stub; the results are never read, so neither operand needs a live value.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void StrengtheningTheAttack_op_Equality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 == o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Inequality stub; the unused r0 exists only to keep the operator referenced.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void StrengtheningTheAttack_op_Inequality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 != o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Conversion stub for this prefix.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ThroughTheArmor_op_Implicit()
		{
			UnityEngine.Object o1 = null;
			var r0 = (bool)o1;

			StaticFunctionInvoker<UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1);
			s0.Invoke(null);
		}
		/// <summary>
		/// Equality stub; null == null gives true.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ThroughTheArmor_op_Equality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 == o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Inequality stub; null != null gives false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ThroughTheArmor_op_Inequality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 != o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Conversion stub; the name's underscore is part of the prefix, not a separator the bodies
		/// use.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Figure_fight_op_Implicit()
		{
			UnityEngine.Object o1 = null;
			var r0 = (bool)o1;

			StaticFunctionInvoker<UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1);
			s0.Invoke(null);
		}
		/// <summary>
		/// Equality stub for this prefix.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Figure_fight_op_Equality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 == o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Inequality stub for this prefix.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Figure_fight_op_Inequality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 != o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Conversion stub; r0 is false here as in every implicit stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Impacts_op_Implicit()
		{
			UnityEngine.Object o1 = null;
			var r0 = (bool)o1;

			StaticFunctionInvoker<UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1);
			s0.Invoke(null);
		}
		/// <summary>
		/// Equality stub; r0 is true here as in every equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Impacts_op_Equality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 == o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Inequality stub; r0 is false here as in every inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Impacts_op_Inequality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 != o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Last prefix's conversion stub, the same one-operand shape as the rest.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Creature_mercenary_op_Implicit()
		{
			UnityEngine.Object o1 = null;
			var r0 = (bool)o1;

			StaticFunctionInvoker<UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1);
			s0.Invoke(null);
		}
		/// <summary>
		/// Equality stub for the last prefix, with two null UnityEngine.Object operands.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Creature_mercenary_op_Equality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 == o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
		/// <summary>
		/// Inequality stub for the last prefix; it closes the class with the same two-parameter
		/// invoker used throughout.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Creature_mercenary_op_Inequality()
		{
			UnityEngine.Object o1 = null;
			UnityEngine.Object o2 = null;
			var r0 = o1 != o2;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> s0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			s0.Invoke(null, o1, o2);
			s0.Invoke(null);
		}
	}
}
#pragma warning restore 108, 219
