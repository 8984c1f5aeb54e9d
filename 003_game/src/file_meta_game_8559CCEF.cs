/*
 * Defines one projectile prototype, one ability record and three configuration records that share
 * a single pattern for reset, deep copy, clone and serialization through IDataWriter and
 * IDataReader. Each write opens an array sized by getFieldsCount, emits the fields through
 * writeFields and closes the array; read mirrors this, and readFields resets first and then
 * consumes values in exactly the same order, so that order is the wire format. ProtoProjectile and
 * ConfUnitAbility run ProtoBase's part before their own fields in every operation. ConfStepSounds
 * nests ConfStepSound records in two counted sub-arrays. Each method stops at the first
 * MetaIoError other than None and returns it, and most read failures are also logged through
 * MetaHelper.LogError.
 */
using System;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
namespace game
{
	// PROTO: ProtoProjectile
	public class ProtoProjectile : ProtoBase, IMetaStruct
	{
		/// <summary>
		/// CLASS_ID returns the same constant, so the static field and the instance method must
		/// stay equal if either is changed.
		/// </summary>
		public static UInt32 STATIC_CLASS_ID = 260337384;
		public string prefab = ""; // AUTO
		public string prefab_cast = ""; // AUTO
		public string prefab_hit = ""; // AUTO
		public ConfAttackSoundFX sfx = new ConfAttackSoundFX(); // AUTO
		/// <summary>
		/// Held as ObscuredFloat rather than float; it is converted to a plain float when written
		/// and filled from a float temporary when read.
		/// </summary>
		public ObscuredFloat speed = 0; // AUTO
		public ObscuredFloat damage_coeff = 1; // AUTO
		public ConfScript hit_script = new ConfScript(); // AUTO

		public UInt32 CLASS_ID() { return 260337384; }
		public string CLASS_NAME() { return "ProtoProjectile"; }

		/// <summary>
		/// Sets every field back to the same value as its initializer, so a reset object matches a
		/// freshly constructed one; the ProtoBase part is reset first.
		/// </summary>
		public void reset()
		{
			base.reset();
			prefab = ""; // AUTO
			prefab_cast = ""; // AUTO
			prefab_hit = ""; // AUTO
			sfx.reset(); // AUTO
			speed = 0; // AUTO
			damage_coeff = 1; // AUTO
			hit_script.reset(); // AUTO
		}

		/// <summary>
		/// The cast throws InvalidCastException if other is not a ProtoProjectile, so copy only
		/// works between objects of the same type.
		/// </summary>
		public override void copy( IMetaStruct other ) { copyFrom( ( ProtoProjectile )other ); }
		/// <summary>
		/// Resets before copying so nothing from the previous state remains, then copies the
		/// ProtoBase part and the own fields; sfx and hit_script are copied into the existing
		/// nested objects through their copyFrom rather than by sharing references.
		/// </summary>
		public void copyFrom( ProtoProjectile other )
		{
			reset();
			base.copyFrom( ( ProtoBase )other );
			prefab = other.prefab; // AUTO
			prefab_cast = other.prefab_cast; // AUTO
			prefab_hit = other.prefab_hit; // AUTO
			sfx.copyFrom( other.sfx ); // AUTO
			speed = other.speed; // AUTO
			damage_coeff = other.damage_coeff; // AUTO
			hit_script.copyFrom( other.hit_script ); // AUTO
		}
		/// <summary>
		/// Builds an empty instance and fills it through copy, so the clone gets the same deep copy
		/// of nested objects as copyFrom.
		/// </summary>
		public override IMetaStruct clone() { var clone = new ProtoProjectile(); clone.copy( this ); return clone; }

		public override MetaIoError write( IDataWriter writer )
		{
			MetaIoError error;
			// The array header carries getFieldsCount, which must equal the number of values
			// writeFields emits, ProtoBase's included.
			error = writer.BeginArray( getFieldsCount() );
			if( error != MetaIoError.None ) { return error; }
			error = this.writeFields( writer );
			if( error != MetaIoError.None ) { return error; }
			return writer.EndArray();
		}

		/// <summary>
		/// Writes the ProtoBase fields first, then the seven own fields in declaration order;
		/// readFields must consume them in this same order.
		/// </summary>
		public override MetaIoError writeFields( IDataWriter writer )
		{
			MetaIoError error = MetaIoError.None;
			if( ( error = base.writeFields( writer ) ) != MetaIoError.None ) { return error; } // inherited
			if( ( error = writer.WriteString( prefab ) ) != MetaIoError.None ) { return error; } // AUTO
			if( ( error = writer.WriteString( prefab_cast ) ) != MetaIoError.None ) { return error; } // AUTO
			if( ( error = writer.WriteString( prefab_hit ) ) != MetaIoError.None ) { return error; } // AUTO
			if( ( error = sfx.write( writer ) ) != MetaIoError.None ) { return error; } // AUTO
			if( ( error = writer.WriteFloat( speed ) ) != MetaIoError.None ) { return error; } // AUTO
			if( ( error = writer.WriteFloat( damage_coeff ) ) != MetaIoError.None ) { return error; } // AUTO
			if( ( error = hit_script.write( writer ) ) != MetaIoError.None ) { return error; } // AUTO
			return error;
		}

		/// <summary>
		/// Returns ArrayEmpty instead of EOF when no array can be opened, so a caller can tell a
		/// missing record apart from a broken one.
		/// </summary>
		public override MetaIoError read( IDataReader reader )
		{
			MetaIoError error = MetaIoError.None;
			error = reader.BeginArray();
			if( error == MetaIoError.EOF ) { return ( MetaIoError )MetaIoError.ArrayEmpty; }
			if( error != MetaIoError.None ) { return error; }
			error = this.readFields( reader );
			if( error != MetaIoError.None ) { return error; }
			error = reader.EndArray();
			if( error != MetaIoError.None ) { return error; }
			return MetaIoError.None;
		}

		/// <summary>
		/// Resets before reading, so if a read fails partway the fields after the failing one keep
		/// their default values and not stale ones.
		/// </summary>
		public override MetaIoError readFields( IDataReader reader )
		{
			MetaIoError error = MetaIoError.None;
			reset();
			if( ( error = base.readFields( reader ) ) != MetaIoError.None ) { return error; } // inherited
			if( ( error = reader.ReadString( ref prefab ) ) != MetaIoError.None ) { MetaHelper.LogError( "Failed read 'ProtoProjectile.prefab', " + error ); return error; } // AUTO
			if( ( error = reader.ReadString( ref prefab_cast ) ) != MetaIoError.None ) { MetaHelper.LogError( "Failed read 'ProtoProjectile.prefab_cast', " + error ); return error; } // AUTO
			if( ( error = reader.ReadString( ref prefab_hit ) ) != MetaIoError.None ) { MetaHelper.LogError( "Failed read 'ProtoProjectile.prefab_hit', " + error ); return error; } // AUTO
			if( ( error = sfx.read( reader ) ) != MetaIoError.None ) { MetaHelper.LogError( "Failed read 'ProtoProjectile.sfx', " + error ); return error; } // AUTO
			// ReadFloat needs a ref to a plain float, so the value goes through a float temporary
			// and is then assigned to the ObscuredFloat field.
			System.Single __speed = 0; if( ( error = reader.ReadFloat( ref __speed ) ) != MetaIoError.None ) { MetaHelper.LogError( "Failed read 'ProtoProjectile.speed', " + error ); return error; } // AUTO
			speed = __speed; // AUTO
			System.Single __damage_coeff = 0; if( ( error = reader.ReadFloat( ref __damage_coeff ) ) != MetaIoError.None ) { MetaHelper.LogError( "Failed read 'ProtoProjectile.damage_coeff', " + error ); return error; } // AUTO
			damage_coeff = __damage_coeff; // AUTO
			if( ( error = hit_script.read( reader ) ) != MetaIoError.None ) { MetaHelper.LogError( "Failed read 'ProtoProjectile.hit_script', " + error ); return error; } // AUTO
			return error;
		}

		/// <summary>
		/// 11 covers the seven own fields plus ProtoBase's part, so ProtoBase accounts for 11 − 7 =
		/// 4 entries; adding a field here means raising this count and updating reset, copyFrom,
		/// writeFields and readFields to match.
		/// </summary>
		public override Int32 getFieldsCount() {
			return 11; // inherited fields included
		}
	}

	
	// CONF: ConfEquipmentSlot
	public class ConfEquipmentSlot : IMetaStruct
	{
		/// <summary>
		/// ConfEquipmentSlot stands alone and does not derive from ProtoBase; its four fields form
		/// the whole array.
		/// </summary>
		public static UInt32 STATIC_CLASS_ID = 119009228;
		public EnumEquipmentSlot name = EnumEquipmentSlot.none; // AUTO
		public string bone = ""; // AUTO
		public ConfTransform transform = new ConfTransform(); // AUTO
		public string as_body_part = ""; // AUTO

		public UInt32 CLASS_ID() { return 119009228; }
		public string CLASS_NAME() { return "ConfEquipmentSlot"; }

		/// <summary>
		/// After transform.reset the components are set again explicitly: every component of t and
		/// r becomes 0 and every component of s becomes 1.
		/// </summary>
		public void reset()
		{
			name = EnumEquipmentSlot.none; // AUTO
			bone = ""; // AUTO
			transform.reset(); // AUTO
			transform.t.reset(); // AUTO
			transform.t.x = 0; // AUTO
			transform.t.y = 0; // AUTO
			transform.t.z = 0; // AUTO
			transform.r.reset(); // AUTO
			transform.r.x = 0; // AUTO
			transform.r.y = 0; // AUTO
			transform.r.z = 0; // AUTO
			transform.s.reset(); // AUTO
			transform.s.x = 1; // AUTO
			transform.s.y = 1; // AUTO
			transform.s.z = 1; // AUTO
			as_body_part = ""; // AUTO
		}
		/// <summary>
		/// Virtual here, so a derived class can take over copy, and clone dispatches to that
		/// version.
		/// </summary>
		public virtual void copy( IMetaStruct other ) { copyFrom( ( ConfEquipmentSlot )other ); }

		public void copyFrom( ConfEquipmentSlot other )
		{
			reset();
			name = other.name; // AUTO
			bone = other.bone; // AUTO
			transform.copyFrom( other.transform ); // AUTO
			as_body_part = other.as_body_part; // AUTO
		}

		public virtual IMetaStruct clone() { var clone = new ConfEquipmentSlot(); clone.copy( this ); return clone; }

		public virtual MetaIoError write( IDataWriter writer )
		{
			MetaIoError error;
			error = writer.BeginArray( getFieldsCount() );
			if( error != MetaIoError.None ) { return error; }
			error = this.writeFields( writer );
			if( error != MetaIoError.None ) { return error; }
			return writer.EndArray();
		}

		public virtual MetaIoError writeFields( IDataWriter writer )
		{
			MetaIoError error = MetaIoError.None;
			// The enum is written as its Int32 value.
			if( ( error = writer.WriteI32( ( Int32 )name ) ) != MetaIoError.None ) { return error; } // AUTO
			if( ( error = writer.WriteString( bone ) ) != MetaIoError.None ) { return error; } // AUTO
			if( ( error = transform.write( writer ) ) != MetaIoError.None ) { return error; } // AUTO
			if( ( error = writer.WriteString( as_body_part ) ) != MetaIoError.None ) { return error; } // AUTO
			return error;
		}

		public virtual MetaIoError read( IDataReader reader )
		{
			MetaIoError error = MetaIoError.None;
			error = reader.BeginArray();
			if( error == MetaIoError.EOF ) { return ( MetaIoError )MetaIoError.ArrayEmpty; }
			if( error != MetaIoError.None ) { return error; }
			error = this.readFields( reader );
			if( error != MetaIoError.None ) { return error; }
			error = reader.EndArray();
			if( error != MetaIoError.None ) { return error; }
			return MetaIoError.None;
		}

		public virtual MetaIoError readFields( IDataReader reader )
		{
			MetaIoError error = MetaIoError.None;
			reset();
			// The Int32 is cast back to EnumEquipmentSlot without a range check, so an integer
			// with no named member is kept as is.
			System.Int32 __name = 0; if( ( error = reader.ReadI32( ref __name ) ) != MetaIoError.None ) { MetaHelper.LogError( "Failed read 'ConfEquipmentSlot.name', " + error ); return error; } // AUTO
			name = ( EnumEquipmentSlot )__name; // AUTO
			if( ( error = reader.ReadString( ref bone ) ) != MetaIoError.None ) { MetaHelper.LogError( "Failed read 'ConfEquipmentSlot.bone', " + error ); return error; } // AUTO
			if( ( error = transform.read( reader ) ) != MetaIoError.None ) { MetaHelper.LogError( "Failed read 'ConfEquipmentSlot.transform', " + error ); return error; } // AUTO
			if( ( error = reader.ReadString( ref as_body_part ) ) != MetaIoError.None ) { MetaHelper.LogError( "Failed read 'ConfEquipmentSlot.as_body_part', " + error ); return error; } // AUTO
			return error;
		}

		/// <summary>
		/// Four entries, matching the four values writeFields emits; this class has no base part.
		/// </summary>
		public virtual Int32 getFieldsCount() {
			return 4; // inherited fields included
		}
	}

	
	// CONF: ConfStepSound
	public class ConfStepSound : IMetaStruct
	{
		public static UInt32 STATIC_CLASS_ID = 95032912;
		public EnumGroundType ground = EnumGroundType.LAND; // AUTO
		public ConfSound sound = new ConfSound(); // AUTO

		public UInt32 CLASS_ID() { return 95032912; }
		public string CLASS_NAME() { return "ConfStepSound"; }

		public void reset()
		{
			ground = EnumGroundType.LAND; // AUTO
			// Recreates sound if it was set to null before resetting it, so copyFrom and
			// readFields can always call into it.
			if( sound == null ) { sound = new ConfSound(); } sound.reset(); // AUTO
		}
		public virtual void copy( IMetaStruct other ) { copyFrom( ( ConfStepSound )other ); }

		/// <summary>
		/// sound is copied into this object's own instance, so the two records never share a
		/// ConfSound.
		/// </summary>
		public void copyFrom( ConfStepSound other )
		{
			reset();
			ground = other.ground; // AUTO
			sound.copyFrom( other.sound ); // AUTO
		}

		public virtual IMetaStruct clone() { var clone = new ConfStepSound(); clone.copy( this ); return clone; }

		public virtual MetaIoError write( IDataWriter writer )
		{
			MetaIoError error;
			error = writer.BeginArray( getFieldsCount() );
			if( error != MetaIoError.None ) { return error; }
			error = this.writeFields( writer );
			if( error != MetaIoError.None ) { return error; }
			return writer.EndArray();
		}

		public virtual MetaIoError writeFields( IDataWriter writer )
		{
			MetaIoError error = MetaIoError.None;
			if( ( error = writer.WriteI32( ( Int32 )ground ) ) != MetaIoError.None ) { return error; } // AUTO
			if( ( error = sound.write( writer ) ) != MetaIoError.None ) { return error; } // AUTO
			return error;
		}

		public virtual MetaIoError read( IDataReader reader )
		{
			MetaIoError error = MetaIoError.None;
			error = reader.BeginArray();
			if( error == MetaIoError.EOF ) { return ( MetaIoError )MetaIoError.ArrayEmpty; }
			if( error != MetaIoError.None ) { return error; }
			error = this.readFields( reader );
			if( error != MetaIoError.None ) { return error; }
			error = reader.EndArray();
			if( error != MetaIoError.None ) { return error; }
			return MetaIoError.None;
		}

		public virtual MetaIoError readFields( IDataReader reader )
		{
			MetaIoError error = MetaIoError.None;
			reset();
			// Read through an Int32 temporary and then cast to EnumGroundType, in the same way as
			// the equipment slot name.
			System.Int32 __ground = 0; if( ( error = reader.ReadI32( ref __ground ) ) != MetaIoError.None ) { MetaHelper.LogError( "Failed read 'ConfStepSound.ground', " + error ); return error; } // AUTO
			ground = ( EnumGroundType )__ground; // AUTO
			if( ( error = sound.read( reader ) ) != MetaIoError.None ) { MetaHelper.LogError( "Failed read 'ConfStepSound.sound', " + error ); return error; } // AUTO
			return error;
		}

		public virtual Int32 getFieldsCount() {
			return 2; // inherited fields included
		}
	}

	
	// CONF: ConfStepSounds
	public class ConfStepSounds : IMetaStruct
	{
		public static UInt32 STATIC_CLASS_ID = 10499305;
		public List<ConfStepSound> left = new List<ConfStepSound>(); // AUTO
		public List<ConfStepSound> right = new List<ConfStepSound>(); // AUTO

		public UInt32 CLASS_ID() { return 10499305; }
		public string CLASS_NAME() { return "ConfStepSounds"; }

		/// <summary>
		/// A list that was set to null is recreated rather than left null, so copyFrom and
		/// readFields can add to it right away.
		/// </summary>
		public void reset()
		{
			if( left == null ) { left = new List<ConfStepSound>(); } left.Clear(); // AUTO
			if( right == null ) { right = new List<ConfStepSound>(); } right.Clear(); // AUTO
		}
		public virtual void copy( IMetaStruct other ) { copyFrom( ( ConfStepSounds )other ); }

		/// <summary>
		/// Makes a deep copy: each source entry is copied into a new ConfStepSound, so editing one
		/// object's lists or entries never changes the other's.
		/// </summary>
		public void copyFrom( ConfStepSounds other )
		{
			reset();
			{
				int i = 0;
				// A null list on the source side is treated as empty, so this loop adds nothing.
				while( other.left != null && i < other.left.Count )
				{
					var obj = new ConfStepSound();
					obj.copyFrom( other.left[ i ] );
					left.Add( obj );
					++i;
				}
			}
			{
				int i = 0;
				while( other.right != null && i < other.right.Count )
				{
					var obj = new ConfStepSound();
					obj.copyFrom( other.right[ i ] );
					right.Add( obj );
					++i;
				}
			}
		}

		public virtual IMetaStruct clone() { var clone = new ConfStepSounds(); clone.copy( this ); return clone; }

		public virtual MetaIoError write( IDataWriter writer )
		{
			MetaIoError error;
			error = writer.BeginArray( getFieldsCount() );
			if( error != MetaIoError.None ) { return error; }
			error = this.writeFields( writer );
			if( error != MetaIoError.None ) { return error; }
			return writer.EndArray();
		}

		/// <summary>
		/// Each list goes out as its own sub-array headed by its element count, and each element
		/// writes its own nested array; a null list is written as an empty array of count 0.
		/// </summary>
		public virtual MetaIoError writeFields( IDataWriter writer )
		{
			MetaIoError error = MetaIoError.None;
			if( ( error = writer.BeginArray( left != null ? left.Count : 0 ) ) != MetaIoError.None ) { return error; }
			for( int i = 0; left != null && i < left.Count; ++i ) {
				if( ( error = left[ i ].write( writer ) ) != MetaIoError.None ) { return error; }
			}
			if( ( error = writer.EndArray() ) != MetaIoError.None ) { return error; }
			if( ( error = writer.BeginArray( right != null ? right.Count : 0 ) ) != MetaIoError.None ) { return error; }
			for( int i = 0; right != null && i < right.Count; ++i ) {
				if( ( error = right[ i ].write( writer ) ) != MetaIoError.None ) { return error; }
			}
			if( ( error = writer.EndArray() ) != MetaIoError.None ) { return error; }
			return error;
		}

		public virtual MetaIoError read( IDataReader reader )
		{
			MetaIoError error = MetaIoError.None;
			error = reader.BeginArray();
			if( error == MetaIoError.EOF ) { return ( MetaIoError )MetaIoError.ArrayEmpty; }
			if( error != MetaIoError.None ) { return error; }
			error = this.readFields( reader );
			if( error != MetaIoError.None ) { return error; }
			error = reader.EndArray();
			if( error != MetaIoError.None ) { return error; }
			return MetaIoError.None;
		}

		public virtual MetaIoError readFields( IDataReader reader )
		{
			MetaIoError error = MetaIoError.None;
			reset();
			// Mirrors writeFields: opens the left sub-array, reads its size, then reads that many
			// nested ConfStepSound records.
			if( ( error = reader.BeginArray() ) != MetaIoError.None ) { MetaHelper.LogError( "Failed read 'ConfStepSounds.left.BeginArray', " + error ); return error; }
			{
				int n = 0;
				// A failure to read the size is returned without being logged.
				if( ( error = reader.GetArraySize( ref n ) ) != 0 ) { return error; }
				// Grows capacity once to the element count before adding, so the loop does not
				// reallocate; capacity is never reduced.
				if( left.Capacity < n ) { left.Capacity = n; }
				while( n > 0 )
				{
					var obj = new ConfStepSound();
					// Each element is read through its own read, so an element missing its array
					// header returns ArrayEmpty here.
					if( ( error = obj.read( reader ) ) != MetaIoError.None ) { MetaHelper.LogError( "Failed read 'ConfStepSounds.left.[]', " + error ); return error; }
					left.Add( obj );
					--n;
				}
				if( ( error = reader.EndArray() ) != MetaIoError.None ) { MetaHelper.LogError( "Failed read 'ConfStepSounds.left.EndArray', " + error ); return error; }
			}
			// The right list follows the left one in the same layout, so swapping the order here
			// or in writeFields breaks round trips.
			if( ( error = reader.BeginArray() ) != MetaIoError.None ) { MetaHelper.LogError( "Failed read 'ConfStepSounds.right.BeginArray', " + error ); return error; }
			{
				int n = 0;
				if( ( error = reader.GetArraySize( ref n ) ) != 0 ) { return error; }
				if( right.Capacity < n ) { right.Capacity = n; }
				while( n > 0 )
				{
					var obj = new ConfStepSound();
					if( ( error = obj.read( reader ) ) != MetaIoError.None ) { MetaHelper.LogError( "Failed read 'ConfStepSounds.right.[]', " + error ); return error; }
					right.Add( obj );
					--n;
				}
				if( ( error = reader.EndArray() ) != MetaIoError.None ) { MetaHelper.LogError( "Failed read 'ConfStepSounds.right.EndArray', " + error ); return error; }
			}
			return error;
		}

		public virtual Int32 getFieldsCount() {
			// Two entries, one per list sub-array, whatever the lists hold.
			return 2; // inherited fields included
		}
	}

	
	// CONF: ConfUnitAbility
	public class ConfUnitAbility : ProtoBase, IMetaStruct
	{
		public static UInt32 STATIC_CLASS_ID = 207999956;
		public string label = ""; // AUTO
		public ConfScript script = new ConfScript(); // AUTO

		public UInt32 CLASS_ID() { return 207999956; }
		public string CLASS_NAME() { return "ConfUnitAbility"; }

		/// <summary>
		/// Resets the ProtoBase part first, then the own fields.
		/// </summary>
		public void reset()
		{
			base.reset();
			label = ""; // AUTO
			script.reset(); // AUTO
		}

		public override void copy( IMetaStruct other ) { copyFrom( ( ConfUnitAbility )other ); }
		/// <summary>
		/// Same pattern as ProtoProjectile.copyFrom: reset, copy the ProtoBase part, then copy
		/// label and deep copy script into the existing instance.
		/// </summary>
		public void copyFrom( ConfUnitAbility other )
		{
			reset();
			base.copyFrom( ( ProtoBase )other );
			label = other.label; // AUTO
			script.copyFrom( other.script ); // AUTO
		}
		public override IMetaStruct clone() { var clone = new ConfUnitAbility(); clone.copy( this ); return clone; }

		public override MetaIoError write( IDataWriter writer )
		{
			MetaIoError error;
			error = writer.BeginArray( getFieldsCount() );
			if( error != MetaIoError.None ) { return error; }
			error = this.writeFields( writer );
			if( error != MetaIoError.None ) { return error; }
			return writer.EndArray();
		}

		/// <summary>
		/// The ProtoBase fields come before label and script, in the same order readFields expects.
		/// </summary>
		public override MetaIoError writeFields( IDataWriter writer )
		{
			MetaIoError error = MetaIoError.None;
			if( ( error = base.writeFields( writer ) ) != MetaIoError.None ) { return error; } // inherited
			if( ( error = writer.WriteString( label ) ) != MetaIoError.None ) { return error; } // AUTO
			if( ( error = script.write( writer ) ) != MetaIoError.None ) { return error; } // AUTO
			return error;
		}

		public override MetaIoError read( IDataReader reader )
		{
			MetaIoError error = MetaIoError.None;
			error = reader.BeginArray();
			if( error == MetaIoError.EOF ) { return ( MetaIoError )MetaIoError.ArrayEmpty; }
			if( error != MetaIoError.None ) { return error; }
			error = this.readFields( reader );
			if( error != MetaIoError.None ) { return error; }
			error = reader.EndArray();
			if( error != MetaIoError.None ) { return error; }
			return MetaIoError.None;
		}

		public override MetaIoError readFields( IDataReader reader )
		{
			MetaIoError error = MetaIoError.None;
			reset();
			// A failure in the ProtoBase part is returned here without this class logging it.
			if( ( error = base.readFields( reader ) ) != MetaIoError.None ) { return error; } // inherited
			if( ( error = reader.ReadString( ref label ) ) != MetaIoError.None ) { MetaHelper.LogError( "Failed read 'ConfUnitAbility.label', " + error ); return error; } // AUTO
			if( ( error = script.read( reader ) ) != MetaIoError.None ) { MetaHelper.LogError( "Failed read 'ConfUnitAbility.script', " + error ); return error; } // AUTO
			return error;
		}

		public override Int32 getFieldsCount() {
			// Two own fields plus the four entries ProtoBase accounts for, as in ProtoProjectile:
			// 2 + 4 = 6.
			return 6; // inherited fields included
		}
	}

}
