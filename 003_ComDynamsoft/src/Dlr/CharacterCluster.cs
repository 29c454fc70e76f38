/*
 * Wraps a Java CharacterCluster object so managed code can read its character and its mean item.
 * Each getter calls the matching Java method through the shared _members table. Each Get…Handler
 * lazily builds and caches a delegate to an n_ method, through which Java can call back in. The n_
 * method finds the managed peer and reads the same property. The only constructor is protected and
 * adopts an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dynamsoft.Dlr {
	/// <summary>
	/// <para>Represents the collection of the same candidate charaters.</para>
	/// </summary>
	/// <java-name>
	/// com/dynamsoft/dlr/CharacterCluster
	/// </java-name>
	[global::Android.Runtime.Register ("com/dynamsoft/dlr/CharacterCluster", DoNotGenerateAcw=true)]
	public class CharacterCluster : global::Java.Lang.Object {
		/// <summary>
		/// Keyed on the Java class name, so every getter here resolves and caches its Java method
		/// ID in this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dynamsoft/dlr/CharacterCluster", typeof (CharacterCluster));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		#pragma warning disable CS0809, CS0672

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		#pragma warning restore CS0809, CS0672

		/// <summary>
		/// Adopts an existing Java reference without running a Java constructor; transfer decides
		/// whether this wrapper takes over that reference.
		/// </summary>
		protected CharacterCluster (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Stays null until GetGetCharacterHandler first runs, then holds the one delegate returned
		/// on every later request.
		/// </summary>
		static Delegate cb_getCharacter;
		public virtual unsafe char Character {
			[global::Android.Runtime.Register ("getCharacter", "()C", "GetGetCharacterHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualCharMethod ("getCharacter.()C", this, null);
			}
		}

		static Delegate cb_getMean;
		public virtual unsafe global::Com.Dynamsoft.Dlr.BufferedCharacterItem Mean {
			[global::Android.Runtime.Register ("getMean", "()Lcom/dynamsoft/dlr/BufferedCharacterItem;", "GetGetMeanHandler")]
			get {
				// TransferLocalRef hands the local reference returned by the call to the wrapper,
				// so it is released rather than leaked; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.BufferedCharacterItem> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMean.()Lcom/dynamsoft/dlr/BufferedCharacterItem;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetCharacterHandler ()
		{
			if (cb_getCharacter == null)
				cb_getCharacter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_C) n_GetCharacter);
			return cb_getCharacter;
		}

		/// <summary>
		/// Runs when Java calls getCharacter on a managed peer; DoNotTransfer leaves native__this
		/// owned by the caller.
		/// </summary>
		static char n_GetCharacter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dlr.CharacterCluster __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.CharacterCluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Character;
		}

		static Delegate GetGetMeanHandler ()
		{
			if (cb_getMean == null)
				cb_getMean = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMean);
			return cb_getMean;
		}

		static IntPtr n_GetMean (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dynamsoft.Dlr.CharacterCluster __this = global::Java.Lang.Object.GetObject<global::Com.Dynamsoft.Dlr.CharacterCluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh local reference for Java to own; a null Mean becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.Mean);
		}

	}
}
