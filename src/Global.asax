<%@ Application Inherits="CAS_169708.MvcApplication" %>
