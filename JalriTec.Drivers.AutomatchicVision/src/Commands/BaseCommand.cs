/*
 * Defines the shared execute path for instrument commands. Subclasses supply the command id and
 * description, register parameters in their constructors through AddParameter, and implement
 * SetResult to read the reply. Execute checks that the driver is initialized, builds a new
 * DataCommand from the id, Source, Destination, enum name and description, and copies in the
 * stored parameters. It then lets ModifyDataCommandBeforeExecution adjust the command and passes
 * it to the driver's SendReceiveEx with the special-character and large-buffer flags. Driver
 * exceptions propagate unchanged; any other failure is wrapped in a command execution exception.
 */
using System.Collections.Generic;
using JalriTec.Drivers.AutomatchicVision.Exceptions;

namespace JalriTec.Drivers.AutomatchicVision.Commands
{
  using System;
  using Byk.Data;
  using Byk.Data.Communication;

  internal abstract class BaseCommand : ICommand
  {
    /// <summary>
    /// Required: a null connection makes the constructor throw before any field is set.
    /// </summary>
    internal AutomatchicVisionConnection InstrumentConnection;
    private AutomatchicVisionDriver Driver;
    protected internal DataCommand DataCommand;
    /// <summary>
    /// Created on the first AddParameter call. Null means the command is sent with an empty
    /// parameter collection. Parameters go out in the order they were added.
    /// </summary>
    private List<DataValueBase> _parameters;

    protected abstract InstrumentCommands Command { get; }

    protected abstract string CommandDescription { get; }

    internal BaseCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection)
    {
      if (connection == null)
      {
        throw new AutomatchicVisionConnectionException();
      }

      InstrumentConnection = connection;
      Driver = driver;
    }

    protected void AddParameter(DataValueBase dataValue)
    {
      if (_parameters == null)
      {
        _parameters = new List<DataValueBase>();
      }
      _parameters.Add(dataValue);
    }

    internal abstract void SetResult(DataCommandResult commandResult);

    /// <summary>
    /// Gets a value indicating whether the <see cref="DataCommand"/> needs a large buffer.
    /// </summary>
    public virtual bool RequiresLargeBuffer { get { return false; } }

    public virtual bool RequiresSpecialCharacterHandling { get { return false; } }

    /// <summary>
    /// byk-Gardner protocol's source.
    /// </summary>
    protected virtual int Source { get { return 0; } }

    /// <summary>
    /// byk-Gardner protocol's destination.
    /// </summary>
    protected virtual int Destination { get { return 0; } }

    public void Execute()
    {
      try
      {
        if (!Driver.IsInitialized)
        {
          throw new AutomatchicVisionNotInitializedException();
        }

        // A new DataCommand is built on every call. The name sent is the enum member's name, so
        // the Command DeleteWorkList is named "DeleteWorkList".
        DataCommand = new DataCommand((int)Command, Source, Destination, Enum.GetName(typeof(InstrumentCommands), Command), CommandDescription)
        {
          Parameters = new ParameterCollection()
        };

        if (_parameters != null)
        {
          foreach (var dataValueBase in this._parameters)
          {
            DataCommand.Parameters.Items.Add(dataValueBase);
          }
        }

        // Runs after all stored parameters are copied and before sending, so an override sees the
        // complete parameter list.
        this.ModifyDataCommandBeforeExecution(this.DataCommand);

        Driver.SendReceiveEx(this, RequiresSpecialCharacterHandling, RequiresLargeBuffer);
      }
      catch (AutomatchicVisionEditStateException)
      {
        throw;
      }
      catch (AutomatchicVisionException)
      {
        throw;
      }
      catch (Exception e)
      {
        throw new AutomatchicVisionCommandExecutionException(Command, "An unexpected exception has occurred during the execution of the command on the instrument. Read the inner exception details for more information.", e);
      }
    }

    protected virtual void ModifyDataCommandBeforeExecution(DataCommand commandToBeExecuted)
    {
     //Allows this command to modify the dataCommand once all the parameters are **automatically** added. 
    }
  }
}
