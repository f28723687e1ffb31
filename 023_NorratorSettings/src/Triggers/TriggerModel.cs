/*
 * Plain data holders with public fields for a trigger and its split information.
 */
using System;
using System.Xml.Serialization;

namespace Norrator.Settings.Triggers {
	public class TriggerModel {
		public string Type;
		public string Image;
	}

	public class TriggerSplitInfo {
		public string Filename;
		public string StartModule;
	}
}
