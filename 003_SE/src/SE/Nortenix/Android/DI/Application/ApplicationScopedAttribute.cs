/*
 * Managed counterpart of a Java annotation, bound to it by name through the Annotation attribute
 * below.
 */
using System;
using Android.Runtime;
using SE.Nortenix.Android.DI.Application;

namespace SE.Nortenix.Android.DI.Application
{
	[global::Android.Runtime.Annotation ("se.nortenix.android.di.application.ApplicationScoped")]
	public class ApplicationScopedAttribute : global::System.Attribute { 
	}
}
