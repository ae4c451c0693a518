// Stand-in for a simulation of the vellaTo host's COM server: named axes and a row of values
// a step, read back through IPBSimulationOutput and run through an IPBSimulationCallback.
using System;

namespace Interop.vellaTo.Stubs
{
	public sealed class PBSimulation : IPBSimulationOutput
	{
		private readonly string[] m_axes;
		private readonly double[][] m_steps;

		public PBSimulation (string[] axes, params double[][] steps)
		{
			m_axes = axes;
			m_steps = steps;
		}

		public void GetOrderOfAxes (ref string a_axes_names)
		{
			a_axes_names = string.Join (" ", m_axes);
		}

		public void GetAxisValueByID (string a_bstr_axis_name, int a_iterate, out double a_axis_value, out int a_is_final)
		{
			a_axis_value = m_steps[a_iterate][Array.IndexOf (m_axes, a_bstr_axis_name)];
			a_is_final = a_iterate == m_steps.Length - 1 ? 1 : 0;
		}

		public void Run (IPBSimulationCallback a_callback)
		{
			for (int step = 0; step < m_steps.Length; step++)
				a_callback.Jog (new MachineCoordset ());
		}

		public double LinearTolerance
		{
			get { throw new NotImplementedException (); }
		}

		public bool Linearisation
		{
			get { throw new NotImplementedException (); }
		}

		public void GetJoinUpsOptions (out bool a_b_before_tool_change, out bool a_b_after_tool_change, out bool a_b_no_tool_change, out bool a_b_joinup_linearisation)
		{
			throw new NotImplementedException ();
		}

		public void GetAxisTypeByID (string a_axis_name, out int a_type, out int a_typified_number)
		{
			throw new NotImplementedException ();
		}

		public bool IsRetractReconfigurePos
		{
			get { throw new NotImplementedException (); }
		}

		public PosRRStatus RetractReconfigureStatus
		{
			get { throw new NotImplementedException (); }
		}
	}

	public sealed class MachineCoordset : ncbMachineCoordset
	{
	}
}
