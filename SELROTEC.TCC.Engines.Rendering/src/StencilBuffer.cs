using System;

namespace SELROTEC.TCC.Engines.Rendering {

   /// <summary>
   /// Cahced values for a spiffy coarseness texture 
   /// </summary>
   sealed class StencilBuffer {
      /// <summary>
      /// CoarsenessTexture passes the clamped diffuse coarseness here.
      /// </summary>
      private readonly Double definingCharacteristic;
      private readonly Double mean;
      private readonly Double[] buffer;
      private readonly Double[] kernel;

      /// <summary>
      /// Gets the defining characteristic of this <see cref="StencilBuffer"/>.
      /// </summary>
      /// <value>The defining characteristic.</value>
      public Double DefiningCharacteristic { get { return this.definingCharacteristic; } }

      /// <summary>
      /// Gets the mean of the stencil <see cref="Buffer"/>.
      /// </summary>
      /// <value>The mean.</value>
      public Double Mean { get { return this.mean; } }

      /// <summary>
      /// Gets the buffer containing the stencil values.
      /// </summary>
      /// <value>The stencil buffer.</value>
      public Double[] Buffer{get{return this.buffer;}}
      
      /// <summary>
      /// Gets the kernel.
      /// </summary>
      /// <value>The kernel.</value>
      public Double[] Kernel { get { return this.kernel; } }

      /// <summary>
      /// Creates a new <see cref="StencilBuffer"/>
      /// </summary>
      /// <param name="definingCharacteristic">The defining characteristic.</param>
      /// <param name="buffer">The stencil values.</param>
      /// <param name="mean">The mean of the stencil values.</param>
      /// <param name="kernel">The kernel.</param>
      public StencilBuffer(Double definingCharacteristic, Double[] buffer, Double mean, Double[] kernel) {
         this.definingCharacteristic=definingCharacteristic;
         // The arrays are stored and exposed by reference, so callers share them and can modify
         // them.
         this.buffer = buffer;
         this.mean = mean;
         this.kernel = kernel;
      }
   }
}
